/*
 * Turns a monster into something the hero can gather from. Initialize reads the monster's config
 * to set the trigger radius, the number of gathers and the gather time. It also adds a trigger
 * capsule and a rigidbody so physics reports when the hero touches it. Hero enter, stay and exit
 * events are passed to Lua as pick-trigger commands, and Collected counts down the gathers and
 * kills the monster at zero. Setting NextPickCDTime starts a once-per-second cooldown coroutine,
 * and RefreshEffectState shows the gather effect only when a Lua check passes and the cooldown is
 * over.
 */
using System.Collections;
using UnityEngine;
using NS_Actor;
using NS_Monster;
using dataconfig;
using Framework;
using Network;

public class CollectionTrigger : MonoBehaviour
{
    /// <summary>
    /// Gathers left before the monster dies. Collected lowers it by one.
    /// </summary>
    private int collectNumber = 1;
    /// <summary>
    /// Lets OnTriggerStay send the enter command only once. MonsterRelive sets it back to true.
    /// </summary>
    private bool bUseStay = true;


    /// <summary>
    /// Path searched under each direct child to find the gather effect object.
    /// </summary>
    private string effName = "zhongxin/Particle System";

    /// <summary>
    /// 采集怪基本信息
    /// </summary>
    private ActorData m_ActorData;
    private IMonster monster;
    private int monsterType;
    
    public int MonsterType
    { 
        get{return monsterType;}
    }

    public IMonster Monster
    { 
        get{return monster;}
        set{monster = value;}
    }

    /// <summary>
    /// 采集怪采集范围
    /// </summary>
    public float Radius;

    //[钓鱼相关]
    private GameObject fishfloat;
    private CapsuleCollider colliderComp;
    private Transform effTrm;
    private Coroutine mPickCDCoroutine;

    //私有引用接口(对应私有青囊)
    bool isPrivateMonster = false;
    public bool IsPrivateMonster
    {
        get { return isPrivateMonster; }
        set { isPrivateMonster = value; }
    }

    //采集所需时间
    private float pickTime = 2f;

    //采集ID
    private uint pickID = 0;
    public int PickID
    {
        get { return (int)pickID; }
        set { pickID = (uint)value; }
    }

    //采集坑位序号
    private uint pitIdx = 0;
    public int PitIdx
    {
        get { return (int)pitIdx; }
        set { pitIdx = (uint)value; }
    }

    public float PickTime
    {
        get { return pickTime; }
    }

    //采集CD
    private uint nextPickCDTime = 0;
    public uint NextPickCDTime
    {
        get { return nextPickCDTime; }
        set 
        { 
            nextPickCDTime = value; 
            // A value at or before the current server time is stored but leaves pickCDOK and the
            // coroutine unchanged.
            if(nextPickCDTime > NetEngine.srvtimestamp)
            {
                pickCDOK = false;
                // Example: nextPickCDTime 1050 with server time 1000 gives a 50-second countdown.
                uint detalTime = nextPickCDTime - NetEngine.srvtimestamp;

                // Stops any countdown already running so that only one coroutine updates
                // leftCDTime.
                if(mPickCDCoroutine != null)
                {
                    Framework.GameKernel.StopMonoCoroutine(mPickCDCoroutine);
                    mPickCDCoroutine = null;
                }
                mPickCDCoroutine = Framework.GameKernel.StartMonoCoroutine( PickCDCoroutine(detalTime) );

                // Hides the effect at once, because pickCDOK is now false.
                RefreshEffectState();
            }
        }
    }

    //剩余采集CD
    private uint leftCDTime = 0;
    public uint LeftCDTime
    {
        get { return leftCDTime; }
    }

    private bool pickCDOK = true;
    /// <summary>
    /// 当前采集CD是否OK
    /// </summary>
    public bool PickCDOK
    {
        get { return pickCDOK; }
    }

    /// <summary>
    /// 根据配置初始化
    /// </summary>
    /// <param name="actor"></param>
    public void Initialize(IActor actor)
    {
        monster = actor as IMonster;
        m_ActorData = monster.GetActorData();
        IMonsterData data = m_ActorData as IMonsterData;
        MonsterProperty info = data.GetConfigBaseInfoAttr();
        monsterType = (int)info.type;
        // The config radius is divided by 1000, so a value of 2500 gives a radius of 2.5.
        Radius = (float)info.triggerRadius / 1000;

        // One entry sets a fixed gather count, two entries give a random count in that range, and
        // any other number of entries means int.MaxValue.
        if(info.PickedNum.Count == 1)
        {
            collectNumber = (int)info.PickedNum[0];
        }
        else if (info.PickedNum.Count == 2)
        {
            // The float range is cut down to an int, so [2,5] gives mostly 2 to 4, and 5 only when
            // the random value is exactly the maximum.
            collectNumber = (int)UnityEngine.Random.Range((float)info.PickedNum[0], (float)info.PickedNum[1]);
        }
        else
        {
            collectNumber = int.MaxValue;
        }

        colliderComp = gameObject.GetComponent<CapsuleCollider>();
        if (colliderComp == null)
        {
            colliderComp = gameObject.AddComponent<CapsuleCollider>();
        }
        colliderComp.radius = Radius;
        colliderComp.isTrigger = true;

        // Unity raises trigger events only when one of the colliding objects has a rigidbody. This
        // one is added without gravity.
        if (gameObject.GetComponent<Rigidbody>() == null)
        {
            Rigidbody r = gameObject.AddComponent<Rigidbody>();
            r.useGravity = false;
            r.mass = 1;
            r.isKinematic = false;
            r.drag = 0;
        }

        //再次读取配置表
        MonsterProperty info2 = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID((int)monster.GetConfigID());
        if (info2.PickedTime.Count == 1)
        {
            pickTime = (float)info2.PickedTime[0];
        }
        else if (info2.PickedTime.Count == 2)
        {
            pickTime = UnityEngine.Random.Range((float)info2.PickedTime[0], (float)info2.PickedTime[1]);
        }

        //注册事件(刷新采集特效状态)
        Messenger.AddListener("MSG_GATHER_Refresh_STAT", new Callback(RefreshEffectState));
    }

    void OnTriggerEnter(Collider other)
    {
        GameObject go = other.gameObject;
        if (go != null)
        {
            // Searches below the collider first and then above it, so a collider on either a child
            // or a parent object of the hero counts.
            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if (data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }
            if (data != null)
            {
                if(data.Actor != null && data.Actor.IsHero)
                {
                    LuaNotifier.Instance.dispatchCmd<CollectionTrigger>( "MSG_ENTER_PICK_TRIGGER", this );
                }
            }
        }
    }

    void OnTriggerStay(Collider other)
    {
        // After the first hero stay, later stay callbacks are ignored until MonsterRelive.
        if (!bUseStay)
            return;

        GameObject go = other.gameObject;
        if (go != null)
        {
            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if (data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }
            if (data != null)
            {
                if (data.Actor != null && data.Actor.IsHero)
                {
                    LuaNotifier.Instance.dispatchCmd<CollectionTrigger>( "MSG_ENTER_PICK_TRIGGER", this );
                    bUseStay = false;
                }
            }
        }
    }

    void OnTriggerExit(Collider other)
    {
        GameObject go = other.gameObject;
        if (go != null)
        {
            ActorObjectData data = go.GetComponentInChildren<ActorObjectData>();
            if (data == null)
            {
                data = go.GetComponentInParent<ActorObjectData>();
            }
            if (data != null)
            {
                if (data.Actor != null && data.Actor.IsHero)
                {
                    LuaNotifier.Instance.dispatchCmd<CollectionTrigger>( "MSG_EXIT_PICK_TRIGGER", this );
                }
            }
        }
    }

    void GetFloat()
    {
        Transform floatTrm = transform.Find("ef_sence_diaoyu_mode(Clone)/m913_yupiao@fishing_float");
        fishfloat = floatTrm != null ? floatTrm.gameObject : null;
    }

    public void Collected()
    {
        collectNumber--;
        if(collectNumber <= 0)
        {
            // Lua is told about the death before the monster is forced to die.
            LuaNotifier.Instance.dispatchCmd<CollectionTrigger>( "MSG_PICK_MONSTER_DEATH", this );
            monster.ForceDeath(false, monster.GetID_Helper(), 0, 0, 0);
        }
    }

    public void EnterFish()
    {
        if (fishfloat == null)
        {
            GetFloat();
        }
        if (fishfloat != null)
        {
            fishfloat.SetActive(true);
            // Gives the float a random offset of up to half a unit on x and z around its parent.
            fishfloat.transform.localPosition = new Vector3(UnityEngine.Random.value - 0.5f, 0, UnityEngine.Random.value - 0.5f);
        }
    }

    public void MonsterRelive()
    {
        ExitFish();
        bUseStay = true;
    }

    public void ExitFish()
    {
        if (fishfloat != null)
        {
            fishfloat.SetActive(false);
        }
    }

    public void Clear()
    {
        // Destroying the component runs OnDestroy, which sends the exit command and removes the
        // listener and the coroutine.
        Destroy(this);
    }

    void OnDestroy()
    {
        // Sent every time, so Lua drops this trigger even while the hero is still inside it.
        LuaNotifier.Instance.dispatchCmd<CollectionTrigger>("MSG_EXIT_PICK_TRIGGER", this);
        Messenger.RemoveListener("MSG_GATHER_Refresh_STAT", new Callback(RefreshEffectState));
        if(mPickCDCoroutine != null)
        {
            Framework.GameKernel.StopMonoCoroutine(mPickCDCoroutine);
            mPickCDCoroutine = null;
        }
    }

    /// <summary>
    /// 刷新采集特效状态
    /// </summary>
    private void RefreshEffectState()
    {
        // Waits until the monster's resources are loaded, because the effect object is searched
        // for among its children.
        if (!monster.IsResReady)
            return;

        // The first match among the direct children is cached for later calls.
        if (effTrm == null)
        {
            for (int i = 0; i < transform.childCount; ++i)
            {
                Transform child = transform.GetChild(i).Find(effName);
                if (child != null)
                {
                    effTrm = child;
                    break;
                }
            }  
        }

        if (effTrm == null)
        {
            // With no effect object, the trigger stops listening, so later refresh messages no
            // longer reach it.
            Messenger.RemoveListener("MSG_GATHER_Refresh_STAT", new Callback(RefreshEffectState));
            return;
        }

        // Asks Lua whether this monster can be gathered, passing its id as a long. If the function
        // is missing, the effect stays off.
        LuaInterface.LuaFunction fuc = LuaClient.GetMainState().GetFunction("pick_monster_mgr.CheckCollectCondition", true);

        bool bEffOn = false;
        if(fuc != null)
        {       
            fuc.BeginPCall();
            fuc.Push( (long)monster.GetID_Helper() );
            fuc.PCall();  
            bEffOn = fuc.CheckBoolean();           
            fuc.EndPCall(); 
        }

        effTrm.gameObject.SetActive(bEffOn && pickCDOK);
    }

    /// <summary>
    /// 采集CD协程
    /// </summary>
    IEnumerator PickCDCoroutine( uint detalTime )
    {
        leftCDTime = detalTime;
        // Waits one second per step and lowers leftCDTime each time, so it reaches zero after
        // detalTime steps.
        for(uint i = 1; i <= detalTime; ++i )
        {
            yield return new WaitForSeconds(1.0f);
            leftCDTime--;
        }

        nextPickCDTime = 0;
        pickCDOK = true;

        //timer对应正在显示的怪
        if(monster != null && monster.IsAlive() )
            RefreshEffectState();
    }
}
