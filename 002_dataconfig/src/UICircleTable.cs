/*
 * Places the children of this table on a circle of the given radius, either evenly spread or at a
 * fixed angular step, optionally skipping inactive children.
 */
using System.Collections.Generic;
using UnityEngine;
//圆形分布的Table，可自动排序激活的节点
public class UICircleTable : MonoBehaviour
{
    public float radius = 100f;
    //以child个数为基准
    public bool baseOnChildCnt = true;
    //默认间距
    public float offsetAngle = 20f;
    //隐藏非激活节点
    public bool hideInactive = true;
    //起始偏移角度
    public float startAngle = 0f;
    //子节点缓存
    List<Transform> childTrans = new List<Transform>();

    [ContextMenu("RefreshSort")]
    public void RefreshSort()
    {
        ResetChild();
        SetChildPos();
    }

    void ResetChild()
    {
        childTrans.Clear();
        for (int i = 0, count = transform.childCount; i < count; i++)
        {
            var child = transform.GetChild(i);
            if (!hideInactive)
            {
                childTrans.Add(child);
            }
            else if(child.gameObject.activeSelf)
            {
                childTrans.Add(child);
            }
        }
    }

    void SetChildPos()
    {
        int cnt = childTrans.Count;
        if (cnt == 0)
            return;
        // With baseOnChildCnt, the serialized offsetAngle is overwritten by 360 / count, e.g. 120
        // for three children.
        offsetAngle = baseOnChildCnt ? 360.0f / cnt : offsetAngle;
        for (int i = 0; i < cnt; i++)
        {
            // Angles are centred on startAngle: three children at a 120-degree step get 120, 0 and
            // -120.
            float angle = ((cnt - 1) / 2.0f - i) * offsetAngle + startAngle;
            angle = angle * Mathf.Deg2Rad;
            float y = radius * Mathf.Sin(angle);
            float x = radius * Mathf.Cos(angle);
            // Sine goes to x and cosine to y, so angle 0 points straight up and positive angles
            // turn clockwise; 120 gives about (0.87r, -0.5r).
            Vector3 pos = new Vector3(y, x, 0);
            childTrans[i].localPosition = pos;
        }
    }
}
