using UnityEngine;

/// <summary>
/// A lightning beam drawn by the LineRenderer on the same object from GetStartPos to GetEndPos.
/// While running, each frame it lays the line along the beam, keeps the beam's length in
/// m_tmpDis and lets the subclass place its parts in _update.
/// </summary>
[RequireComponent(typeof(LineRenderer))]
public class UVChainLightning : MonoBehaviour
{
    // Height added to both ends.
    public float yOffset = 0f;

    protected LineRenderer _lineRender;
    protected bool m_runing = false;
    // Length of the beam this frame.
    protected float m_tmpDis = 0f;
    // Whether the beam is laid out against the length RecordDis kept (m_recordDis).
    public bool fixbyDis = false;
    protected float m_recordDis = 0f;

    /// <summary>Keeps the beam's present length, from GetStartPos to GetEndPos.</summary>
    public void RecordDis()
    {
        m_recordDis = Vector3.Distance(GetStartPos(), GetEndPos());
    }

    protected virtual Vector3 GetStartPos()
    {
        return transform.position + Vector3.up * yOffset;
    }

    protected virtual Vector3 GetEndPos()
    {
        return transform.position + Vector3.up * yOffset;
    }

    void Awake()
    {
        _lineRender = GetComponent<LineRenderer>();
        _lineRender.enabled = m_runing;
        _awake();
    }

    void Update()
    {
        if (!m_runing)
            return;

        Vector3 start = GetStartPos();
        Vector3 end = GetEndPos();
        m_tmpDis = Vector3.Distance(start, end);
        _lineRender.positionCount = 2;
        _lineRender.SetPosition(0, start);
        _lineRender.SetPosition(1, end);
        _update();
    }

    protected virtual void _awake()
    {
    }

    protected virtual void _update()
    {
    }
}
