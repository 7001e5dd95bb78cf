/*
 * Switches its GameObject off once the frame time summed since Start or the last Initialize
 * reaches m_fTotalLife. Initialize restarts the countdown with a new lifetime.
 */
using UnityEngine;

public class ActiveTimeController : MonoBehaviour 
{
    public float m_fTotalLife;

    private float m_fCurrentLife;

	// Use this for initialization
	void Start () 
	{
        m_fCurrentLife = 0.0f;
	}

    public void Initialize(float _fTotalLife)
    {
        m_fTotalLife = _fTotalLife;
        m_fCurrentLife = 0.0f;
    }
	
	// Update is called once per frame
	void Update () 
	{
        m_fCurrentLife += Time.deltaTime;
        if(m_fCurrentLife >= m_fTotalLife)
        {
            this.gameObject.SetActive(false);
        }
	}
}
