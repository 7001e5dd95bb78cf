/*
 * Each LateUpdate, copies a target transform's position and/or forward direction onto this object.
 * Because this runs after Update, it picks up target movement made earlier in the same frame. Each
 * channel is active only while both its transform is set and its flag is true, and the Stop
 * methods clear both.
 */
using UnityEngine;

public class SpiritBeastSync: MonoBehaviour
{
    public bool IsFollow { get; private set; }

    private Transform _followTr;

    public bool IsForWard { get; private set; }

    private Transform _forWardTr;

    /// <summary>
    /// Passing false keeps the transform stored but pauses copying until a later call sets the flag
    /// to true.
    /// </summary>
    public void SetFollowData(Transform tr,bool isFollow)
    {
        _followTr = tr;
        IsFollow = isFollow;
    }

    public void StopFollow()
    {
        _followTr = null;
        IsFollow = false;
    }

    public void SetForWardData(Transform tr, bool isforWardTr)
    {
        _forWardTr = tr;
        IsForWard = isforWardTr;
    }

    public void StopForWard()
    {
        _forWardTr = null;
        IsForWard = false;
    }

    private void LateUpdate()
    {
        // A destroyed target compares equal to null through Unity's operator, so copying stops
        // without an exception.
        if (_followTr != null && IsFollow)
        {
            this.transform.position = _followTr.position;
        }

        if (_forWardTr != null && IsForWard)
        {
            this.transform.forward = _forWardTr.forward;
        }
    }
}
