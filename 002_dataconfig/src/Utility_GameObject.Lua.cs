using System;
using UnityEngine;

/// <summary>
/// Members the Lua wrap (Utility_GameObjectWrap) calls that this version of the class lacks: the
/// hero's config ID, the beast check, position snapping by coordinates or by a ray down to the
/// ground, adding a component by its type name, and the NGUI helpers for bounds, anchors, scroll
/// views and effect clipping.
/// </summary>
public static partial class Utility_GameObject
{
    /// <summary>The config ID the hero is created with (the hero data's, see DataCenter.CreateHero).</summary>
    public static int CreateHeroConfigID()
    {
        return (int)Framework.GameKernel.GetDataCenter().GetPlayerData().GetConfigID();
    }

    /// <summary>Whether actorID is a beast: the beast (shenshou) base table holds it.</summary>
    public static bool IsBeast(int actorID)
    {
        return !Framework.GameKernel.GetDataCenter().GetResBinData().GetShenshouBaseByID((uint)actorID).Invalid();
    }

    /// <summary>AdjustPosition for a position given as coordinates.</summary>
    public static void AdjustPositionXYZ(ref float x, ref float y, ref float z)
    {
        Vector3 pos = AdjustPosition(new Vector3(x, y, z));
        x = pos.x;
        y = pos.y;
        z = pos.z;
    }

    /// <summary>pos set on the ground found by a ray from height above it down to distance below it;
    /// isHit tells whether ground was found (pos itself where none).</summary>
    public static Vector3 AdjustPositionByPhysics(Vector3 pos, ref bool isHit, float distance = 10.0f, float height = 10.0f)
    {
        RaycastHit hit;
        isHit = Physics.Raycast(pos + Vector3.up * height, Vector3.down, out hit, height + distance, Physics.DefaultRaycastLayers);
        return isHit ? hit.point : pos;
    }

    /// <summary>ModifyPosByNavAndPhysics for a position given as coordinates.</summary>
    public static void ModifyPosByNavAndPhysicsXYZ(ref float x, ref float y, ref float z, float navDistance = 1.0f, float physicsDistance = 10.0f)
    {
        Vector3 pos = ModifyPosByNavAndPhysics(new Vector3(x, y, z), navDistance, physicsDistance);
        x = pos.x;
        y = pos.y;
        z = pos.z;
    }

    /// <summary>Adds the component whose type has the full name typeName; null when no such
    /// component type is loaded.</summary>
    public static Component AddComponentByTypeName(GameObject go, string typeName)
    {
        foreach (System.Reflection.Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
        {
            Type type = asm.GetType(typeName);
            if (type != null && typeof(Component).IsAssignableFrom(type))
            {
                return go.AddComponent(type);
            }
        }
        return null;
    }

    /// <summary>The size of the widgets under trans (those of inactive objects too when considerInactive).</summary>
    public static Vector2 GetUIBoundSize(Transform trans, bool considerInactive = false)
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(trans, considerInactive);
        return new Vector2(bounds.size.x, bounds.size.y);
    }

    /// <summary>Updates the anchors of every widget and panel under trans.</summary>
    public static void RefreshAnchors(Transform trans)
    {
        foreach (UIRect rect in trans.GetComponentsInChildren<UIRect>(true))
        {
            rect.UpdateAnchors();
        }
    }

    /// <summary>Springs the scroll view so that child's bottom edge meets the view's bottom edge,
    /// then calls onFinished.</summary>
    public static void BottomOnChild(Transform child, UIScrollView scrollView, LuaInterface.LuaFunction onFinished)
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(child, false);
        Vector3 bottom = scrollView.transform.InverseTransformPoint(child.TransformPoint(bounds.min));
        Vector3 target = scrollView.transform.localPosition;
        target.y += ViewBottom(scrollView) - bottom.y;
        SpringPanel spring = SpringPanel.Begin(scrollView.gameObject, target, 8f);
        if (onFinished != null)
        {
            spring.onFinished = () => onFinished.Call();
        }
    }

    /// <summary>Whether the content fits inside the view along the directions it scrolls.</summary>
    public static bool IsFitToScroll(UIScrollView scrollView)
    {
        Vector3 size = NGUIMath.CalculateRelativeWidgetBounds(scrollView.transform, false).size;
        Vector2 view = scrollView.panel.GetViewSize();
        return (!scrollView.canMoveHorizontally || size.x <= view.x) && (!scrollView.canMoveVertically || size.y <= view.y);
    }

    /// <summary>The scroll view's local position that shows the bottom of its content at the
    /// bottom of the view.</summary>
    public static Vector3 CalcBottomPos(UIScrollView scrollView)
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(scrollView.transform, false);
        Vector3 pos = scrollView.transform.localPosition;
        pos.y += ViewBottom(scrollView) - bounds.min.y;
        return pos;
    }

    /// <summary>worldPos in trans's local space.</summary>
    public static Vector3 GetLocalPosInTransform(Transform trans, Vector3 worldPos)
    {
        return trans.InverseTransformPoint(worldPos);
    }

    /// <summary>Clips the effects under go's panel to the panel again.</summary>
    public static void ResetClipper(GameObject go)
    {
        EffectClipper clipper = go.GetComponent<EffectClipper>();
        if (clipper != null)
        {
            clipper.ClipEffect();
        }
    }

    /// <summary>The bottom edge of the scroll view's clipped area, in its local space.</summary>
    private static float ViewBottom(UIScrollView scrollView)
    {
        Vector4 clip = scrollView.panel.finalClipRegion;
        return clip.y - clip.w * 0.5f;
    }
}
