/*
 * Static registry of live UIEffect components and, for each one, the shared transparent materials
 * collected in its Awake, stored as one array per renderer that has any.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIEFFectData
{
    // 记录场景中存在的所所有特效的对象
    public static List<UIEffect> list = new List<UIEffect>();

    // 记录每个特效ui中含有透明材质的对象  key:UIEffect, value:对象中含有的用到Transparent材质的Renderer.material(渲染队列需要操作的对象列表)
    public static Dictionary<UIEffect, List<Material[]>> effectMatDic = new Dictionary<UIEffect, List<Material[]>>();

    public static bool CheckMatIsExistInPrePanel(UIPanel panel, int matID)
    {
        for(int i = 0; i < list.Count; ++i)
        {
            // Only effects under a different panel with a lower depth than the given one are
            // checked; a null panel makes the method return false.
            if (panel != null && list[i].panel != null && panel != list[i].panel && panel.depth > list[i].panel.depth && effectMatDic.ContainsKey(list[i]))
            {
                for (int j = 0; j < effectMatDic[list[i]].Count; ++j)
                {
                    for(int k = 0; k < effectMatDic[list[i]][j].Length; ++k)
                    {
                        if (effectMatDic[list[i]][j][k] != null && effectMatDic[list[i]][j][k].GetInstanceID() == matID)
                        {
                            return true;
                        }
                    }
                }
            }
        }

        return false;
    }

}
