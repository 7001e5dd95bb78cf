/*
 * Gives an actor a trigger capsule on a child object named ConllisionBody, used for skill hit
 * detection through a SkillCollisionDetector. Initialize registers the component as the actor's
 * CollisionCtrl and builds the child, its collider and its detector; the setters then adjust the
 * capsule or toggle the child. Uninitialize clears the CollisionCtrl link again.
 */
using UnityEngine;

public class CollisionTriggerComp : BaseComponent
{
    private GameObject ConllisionBody
    {
        get;
        set;
    }

    public SkillCollisionDetector GetSkillCollisionDetector
    {
        get
        {
            return m_skillCollisionDetector;
        }
    }

    /// <summary>
    /// Kept apart from the child's active state so Init can reapply it. A new component holds
    /// false, so the body starts inactive until SetEnable(true) is called.
    /// </summary>
    private bool m_bEnable;

    private CapsuleCollider m_capsuleCollider;
    private SkillCollisionDetector m_skillCollisionDetector;

    static string s_collisionBodyName = "ConllisionBody";
    public CollisionTriggerComp()
    {
        m_type = ComponentType.COMP_CONLLISION;
    }
    public override void Initialize(NS_Actor.IActor actor)
    {
        base.Initialize(actor);
        if (actor != null)
            actor.CollisionCtrl = this;

        Init(actor);
    }

    public void SetYAxis(float y)
    {
        if (m_capsuleCollider != null)
            m_capsuleCollider.center = new Vector3(0f, y, 0f);
    }

    public void SetRadius(float radius)
    {
        if (m_capsuleCollider != null)
            m_capsuleCollider.radius = radius;
    }

    public void SetHight(float hight)
    {
        if (m_capsuleCollider != null)
            m_capsuleCollider.height = hight;
    }

    public void SetEnable(bool bVal)
    {
        m_bEnable = bVal;
        if (ConllisionBody != null)
            ConllisionBody.SetActive(bVal);
    }

    public void SetConllisionLayer(string layer)
    {
        if (ConllisionBody != null && layer != null)
            ConllisionBody.layer = LayerMask.NameToLayer(layer);
    }

    public bool IsEnable()
    {
        return m_bEnable;
    }

    //增加一个脚本,如果已经存在就返回
    public T AddScript<T>() where T : Component
    {
        return ConllisionBody != null ? Utility_GameObject.AddMonoBehaviour<T>(ConllisionBody) : null;
    }

    void CheckConllisionBody(Transform parent)
    {
        if (parent == null)
            return;

        // An existing child with that name is reused rather than duplicated. In both cases the
        // transform is then reset so the child sits exactly on the parent with unit scale.
        if (ConllisionBody == null)
        {
            Transform find = parent.Find(s_collisionBodyName);
            if (find != null)
            {
                ConllisionBody = find.gameObject;
            }
            else
            {
                ConllisionBody = new GameObject();
            }
        }

        ConllisionBody.name = s_collisionBodyName;
        ConllisionBody.transform.parent = parent;
        ConllisionBody.transform.localPosition = Vector3.zero;
        ConllisionBody.transform.localRotation = Quaternion.identity;
        ConllisionBody.transform.localScale = Vector3.one;
        ConllisionBody.layer = LayerMask.NameToLayer("Collider_SkillHit");

        //避免被别的挡住
        Utility_GameObject.AddMonoBehaviour<Rigidbody>(ConllisionBody).useGravity = false;
    }

    private void Init(NS_Actor.IActor actor)
    {
        if (actor == null || actor.gameObject == null)
            return;

        CheckConllisionBody(actor.gameObject.transform);

        m_capsuleCollider = Utility_GameObject.AddMonoBehaviour<CapsuleCollider>(ConllisionBody);
        // Direction 1 aligns the capsule with the local Y axis, and isTrigger makes it report
        // overlaps without pushing bodies apart.
        m_capsuleCollider.direction = 1;
        m_capsuleCollider.isTrigger = true;
        //默认值先设置上去
        SetRadius(0.5f);
        //怪物特殊处理
        var monster = actor as NS_Monster.Monster;
        if (monster != null && monster.GetMonsterData() != null)
        {
            dataconfig.MonsterProperty mp = monster.GetMonsterData().GetConfigBaseInfoAttr();
            if (!mp.Invalid() && mp.radius > 0)
            {
                // The config radius is scaled by 0.01, so a value of 50 gives 0.5; zero or a
                // negative value keeps the 0.5 default.
                SetRadius(mp.radius * 0.01f);
            }
        }

        //设置碰撞体默认高度2.4f
        SetHight(2.4f);
        // Placing the center at half the 2.4 height makes the capsule span from the actor's origin
        // up to 2.4.
        SetYAxis(1.2f);

        // AddScript returns null when ConllisionBody is missing, but Init has already made sure it
        // exists by this point.
        m_skillCollisionDetector = AddScript<SkillCollisionDetector>();
        m_skillCollisionDetector.Init(actor);

        SetEnable(m_bEnable);
    }

    public override void Uninitialize()
    {
        Reset();
        // Detaches this component so it no longer serves as the actor's CollisionCtrl.
        if (m_actor != null)
            m_actor.CollisionCtrl = null;
        base.Uninitialize();
    }
}
