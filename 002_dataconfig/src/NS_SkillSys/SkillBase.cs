using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using dataconfig;
using NS_DataCenter;
using cs;

namespace NS_SkillSys
{
    /// <summary>
    /// Skill input and server sync. InputSkillFromUI reports through CheckSpellResult, where only
    /// Success is 0.
    /// </summary>
    public interface ISkillSys
    {
        //输入技能
        CheckSpellResult InputSkillFromUI(IActor caster, uint SpellID);

        //将技能发送给服务器
        void SendSkillMsg2Srv(IActor caster, SkillInfo sInfo, bool bNeedSendSrv);

        /// <summary>
        /// 发送Client的同步位置消息
        /// </summary>
        /// <param name="caster">同步角色</param>
        /// <param name="e">触发同步消息的枚举类型</param>
        void SynchronouseSkillPos(IActor caster, MoveState e = MoveState.eSkillFinish);

        /// <summary>
        /// 加载闪避技能
        /// </summary>
        void LoadDodge();

        /// <summary>
        /// 发送技能节点给服务器
        /// </summary>
        /// <param name="caster">参与技能节点Actor</param>
        /// <param name="skillID">技能id</param>
        /// <param name="order">技能order</param>
        /// <param name="lstTarget">目标列表</param>
        /// <param name="lstNpc">Npc列表</param>
        /// <param name="lstSummonPos">Npc召唤位置</param>
        void SendNodeMsg2Srv(IActor caster, uint skillID, int order, List<IActor> lstTarget, List<uint> lstNpc, List<Vector3> lstSummonPos);
    }

    /// <summary>
    /// 连招技能释放前检查结果
    /// </summary>
    public enum CheckComboSpellResult
    {
        /// <summary>
        /// Only Success is 0, so every failure reason is non-zero.
        /// </summary>
        Success = 0,
        InvalidInterrupt,
        IsFinish,
        CannotInputSpell,
        CastingLastSpell,
        UnknowError,
    }

    /// <summary>
    /// 技能释放前检查结果
    /// </summary>
    public enum CheckSpellResult
    {
        /// <summary>
        /// Success is 0. Failures run 1 to 14 in declaration order, from InCoolDown at 1 to
        /// UnknowError at 14, so inserting a member shifts the later codes.
        /// </summary>
        Success = 0,
        InCoolDown,         //技能cd中
        ConsumeNotEnough,   //消耗不足
        InvalidSpellInfo,//无效的技能信息,可能是技能没有找到
        InvalidParam,       //非法的参数
        InvalidCaster,      //无效的施法者
        InvalidBreak,       //不能被打断到
        InvalidTarget,      //无效的目标列表
        ForbidCast,         //禁止施法，可能处于行动不能状态等等
        InvalidPriority,    //释放技能被打断，因为优先级不够
        BaTiAvoid,          //霸体
        NoSkillCtrl,
        PkScene,            //pk场景不能释放
        ResitanceImmuneAvoid,
        UnknowError,
    }

    //为该枚举加特技的功能，见SkillTools
    public enum eSkillID
    {
        /// <summary>
        /// Every value is an explicit skill ID, listed out of numeric order. A new member needs its
        /// own value, because an implicit one would be the previous member plus one (20204 after
        /// eFlushWater).
        /// </summary>
        eHallPlayerMove = 19969,    //大厅的英雄移动技能
        eHallPlayerStopMove = 19970,    //大厅的英雄在移动中的增量状态
        eHallPlayerGoStop = 19971,  //大厅的英雄走停技能
        eHallPlayerAccRunGoStop = 20017,    //大厅英雄冲刺走停技能
        eFishRoll = 19972,          //大厅钓鱼抛竿动作技能
        eFishWait = 19973,          //大厅钓鱼待机技能
        eFishiGet = 19974,          //大厅鱼上钩技能
        eFishStand = 19975,         //大厅站姿技能
        ePick = 19976,              //大厅拾取技能
        eDodgeShort = 19966,        //闪避：短
        eDodgeLong = 19967,         //闪避：长
        eBorn = 19991,              //复活
        eRelive = 19994,            //重生
        eDeathFly = 19996,          //死亡飞行
        eDeath = 19997,             //死亡站立
        eSit = 19968,               //坐下
        eHaveARest = 19958,         //小憩
        eRestEnd = 19700,           //专供退出杀怪休息状态
        /// <summary>
        /// The training IDs run consecutively from 20110 to 20112.
        /// </summary>
        eTraining = 20110,          //修炼技能（含主循环）
        eTrainStart = 20111,        //修炼技能段-前摇
        eAcceptTrain = 20112,
        ePlayerMove = 19998,        //英雄移动
        ePlayerStopMove = 19999,    //英雄移动中的增量状态
        ePlayerGoStop = 20000,      //英雄移动中的走停状态
        eRideMove = 19977,          //坐骑移动
        eRideStopMove = 19978,      //坐骑移动中的增量状态
        eRideGoStop = 19979,        //坐骑移动中的走停状态
        ePlayerMoveWR = 19980,      //英雄移动--武器（剑）
        ePlayerMoveWR2 = 19959,     //英雄移动--武器（弓）
        ePlayerMoveWR3 = 19962,     //英雄移动--武器（斧）
        ePlayerMoveWR4 = 19955,     //英雄移动--武器（魔杖）
        ePlayerStopMoveWR = 19981,  //英雄移动中的增量状态--武器（剑）
        ePlayerStopMoveWR2 = 19960, //英雄移动中的增量状态--武器（弓）
        ePlayerStopMoveWR3 = 19956, //英雄移动中的增量状态--武器（斧）
        ePlayerGoStopWR = 19982,    //英雄移动中的走停状态--武器（剑）
        ePlayerGoStopWR2 = 19961,   //英雄移动中的走停状态--武器（弓）
        ePlayerGoStopWR3 = 19957,   //英雄移动中的走停状态--武器（斧）

        eUIPlayerStand = 19954,    //UI界面中的站姿

        /// <summary>
        /// Monster IDs sit at 99997 to 99999 and beast IDs at 300098 to 300099, well apart from the
        /// player and hall IDs.
        /// </summary>
        eMonsterWalk = 99997,       //怪物的走路移动技能
        eMonsterMove = 99998,       //怪物的移动技能
        eMonsterIdle = 99999,        //怪物的待机技能

        /// <summary>
        /// eTakeAction01 to eTakeAction10 are consecutive, so action n is 20004 + n. For example,
        /// eTakeAction07 is 20011.
        /// </summary>
        eTakeAction01 = 20005,      //玩家动作（占位）
        eTakeAction02 = 20006,
        eTakeAction03 = 20007,
        eTakeAction04 = 20008,
        eTakeAction05 = 20009,
        eTakeAction06 = 20010,
        eTakeAction07 = 20011,
        eTakeAction08 = 20012,
        eTakeAction09 = 20013,
        eTakeAction10 = 20014,

        eSpaSit = 20021,            //玩家SPA
        eSpaTalk = 20022,           //玩家SPA
        eSpaDabble = 20023,         //玩家SPA
        eSpaFeiwen = 20024,         //玩家SPA、
        /// <summary>
        /// eSpaAction05 to eSpaAction10 are 20025 to 20030, so SPA action n is 20020 + n. eSpaSit
        /// through eSpaFeiwen take 20021 to 20024.
        /// </summary>
        eSpaAction05 = 20025,       //玩家动作
        eSpaAction06 = 20026,       //玩家动作
        eSpaAction07 = 20027,       //玩家动作
        eSpaAction08 = 20028,       //玩家动作
        eSpaAction09 = 20029,       //玩家动作
        eSpaAction10 = 20030,       //玩家动作
        eSpaCCD = 20031,            //玩家动作
        eSpaSit02 = 20032,          //玩家动作

        /// <summary>
        /// The swimming IDs run consecutively from 20100 to 20103.
        /// </summary>
        eSwimRun = 20100,           //游泳移动
        eSwimStand = 20101,         //游泳待机
        eSwimStopRun = 20102,       //游泳移动中的停
        eSeabedCollect = 20103,     //海底采集

        eBeastMove = 300098,         //野兽移动
        eBeastIdle = 300099,         //野兽待机
        ePrincessHugStand = 20114,  //公主抱站姿
        eBePrincessHugStand = 20116, //被公主抱站姿

        /// <summary>
        /// The drink-related IDs run consecutively from 20201 to 20203.
        /// </summary>
        eDrink = 20201,             //喝水
        eDrunk = 20202,             //醉酒
        eFlushWater = 20203,        //泼水

        // Members the callers use that the table above lacks. The runs are the move skills above
        // (a move skill is resumed by Run after an animator swap, IActor.RefreshAfterAnimatorChange,
        // and 19969 and 19998 swap on entering and leaving ready-fight, AvatarData); the others
        // take a free ID: the player ones the holes in the 1999x player block, the hall ones the
        // holes next to eHallPlayerAccRunGoStop and after the swimming IDs.
        none = 0,
        eInvalidID = 0,
        ePlayerRun = ePlayerMove,
        ePlayerIdle = 19993,
        ePlayerReAlive = 19995,
        eHallPlayerIdle = 20015,
        eHallPlayerRun = eHallPlayerMove,
        eHallPlayerBorn = 20018,
        eHallPlayerSit = 20019,
        eHallHaveARest = 20020,
        eHallRestEnd = 20104,
        eHallTrainStart = 20105,
        eHallTraining = 20106,
        eHallAcceptTrain = 20107,
    }

    public enum eSkillCategory
    {
        /// <summary>
        /// Values are explicit and not contiguous: 0 and 1, then 20 to 23. No member has a value
        /// from 2 to 19.
        /// </summary>
        eNormalSkill = 0,       //普通攻击技能
        eCommonSkill = 1,       //大招技能
        eMoveSkill = 20,        //移动技能
        eStopMoveSkill = 21,    //移动中的增量技能
        eActionSkill = 22,      //动作技能
        eGetHitShift = 23,      //受击位移技能
    };

    /// <summary>
    /// 技能运行过程中的信息传递形式
    /// </summary>
    public enum eSkillMessage
    {
        /// <summary>
        /// Messages begin at 2000, with eNone as 2000 itself. Buff messages start a separate block
        /// at 2200.
        /// </summary>
        eNone = 2000,
        eRushEvent = 2001,
        eDeath = 2002,
        ePreDeath = 2003,
        eBuffBegin = 2200,
    }

    /// <summary>
    /// 技能属性（这个方法不大好，会动态产生技能组）
    /// </summary>
    public enum ePropertyState
    {
        /// <summary>
        /// 0 marks a non-skill property, and Start (1) and Finish (2) are the only skill states.
        /// </summary>
        ePropertyState_None = 0,        //非技能属性
        ePropertyState_Start = 1,       //反映技能开始
        ePropertyState_Finish = 2,      //反映技能结束
    }


    /// <summary>
    /// 技能处理因子
    /// 添加因子，需要添加在handlerSet的初始化中
    /// </summary>
    public enum eSkillPro
    {
        /// <summary>
        /// 0 is the error value, so an unset factor field reads as an invalid type.
        /// </summary>
        eSkillPro_None = 0,         //错误的Pro类型
        [Utility.StaticCaption("动作因子")]
        eSkillPro_Action = 1,       //执行Action动作因子
        [Utility.StaticCaption("瞬移")]
        eSkillPro_Telesport = 2,    //执行瞬间移动
        [Utility.StaticCaption("浮空动作")]
        eSkillPro_FloatFristAct = 3,//浮空抗眩晕[技能因子]
        [Utility.StaticCaption("角色身上特效")]
        eSkillPro_AcotrEffect = 4,  //角色上的特效
        [Utility.StaticCaption("世界坐标上特效")]
        eSkillPro_PosEffect = 5,    //挂载在position上的特效，始终位于世界坐标系中
        [Utility.StaticCaption("冲刺")]
        eSkillPro_RushAct = 6,      //冲刺位移继承AbsEvent
        [Utility.StaticCaption("音乐")]
        eSkillPro_Audio = 7,        //音乐
        [Utility.StaticCaption("特效资源表的特效播放器")]
        eSkillPro_EffectIdEffect = 8,//后来添加的特效资源表的特效播放器，可以试试，想要挂在Actor上也行
        [Utility.StaticCaption("方向锁")]
        eSkillPro_DirLock = 10,      //方向锁
        [Utility.StaticCaption("移动锁")]
        eSkillPro_MoveLock = 11,    //移动锁
        [Utility.StaticCaption("死亡因子")]
        eSkillPro_Death = 12,       //执行死亡因子

        [Utility.StaticCaption("动态模糊")]
        eSkillPro_Dim = 29,      //全屏动态模糊

        //效果类
        [Utility.StaticCaption("震屏")]
        eSkillPro_ShockScreen = 30,	//震屏因子
        [Utility.StaticCaption("缩放摄像机")]
        eSkillPro_ZoomCamera = 31,	//缩放摄像机因子
        [Utility.StaticCaption("画圆环")]
        eSkillPro_DrawRing = 32,	//枚举的值与类的类型有关
        [Utility.StaticCaption("画矩形")]
        eSkillPro_DrawRect = 33,

        //技能时间轴因子
        [Utility.StaticCaption("顿帧")]
        eSkillPro_PauseFrame = 34,    //【技能时间轴因子】顿帧
        [Utility.StaticCaption("隐藏模型")]
        eSkillPro_HideModel = 35,    //隐藏Actor所绑定的场景模型
        [Utility.StaticCaption("计数结束技能")]
        eSkillPro_Count = 36,    //计数结束技能
        //隐藏阴影
        [Utility.StaticCaption("隐藏阴影")]
        eSkillPro_HideShadow = 37,
        //看向施法者原子
        [Utility.StaticCaption("看向施法者")]
        eSkillPro_LookAtCaster = 38,

        [Utility.StaticCaption("普攻冲近")]
        eSkillPro_NormalSkillRusn = 39,    //普攻冲近因子

        [Utility.StaticCaption("隐藏武器模型")]
        eSkillPro_HideWeaponModel = 40,    //隐藏武器模型，先放40

        [Utility.StaticCaption("自身位移")]
        eSkillPro_SelfRush = 41,           //自身位移

        [Utility.StaticCaption("移动到目标位置")]
        eSkillPro_ClosingInTarget = 42,     //移动到目标位置的位移
        //冲锋到目标位置的位移
        [Utility.StaticCaption("冲锋到目标位置")]
        eSkillPro_ChargeToTarget = 43,

        //显示技能进度条
        [Utility.StaticCaption("显示技能进度条")]
        eSkillPro_ShowProgressBar = 70,

        //技能表现播放
        [Utility.StaticCaption("休闲动作")]
        eSkillPro_RecreationAction = 101,  //插入的休闲动作的播放
        [Utility.StaticCaption("武器动作")]
        eSkillPro_WeaponAction = 102,    //插入的武器动作的播放

        //作用范围
        [Utility.StaticCaption("圆形作用域")]
        eSkillPro_ScopeCircle = 150,   //圆形作用域
        [Utility.StaticCaption("扇形作用域")]
        eSkillPro_ScopeFan = 151,   //扇形作用域
        [Utility.StaticCaption("矩形作用域")]
        eSkillPro_ScopeRect = 152,   //矩形作用域

        //技能表现： 服务器索引的范围是从200开始的
        [Utility.StaticCaption("伤害效果")]
        eSkillPro_SkillPerfHurt = 200,   //表现技能--伤害
        [Utility.StaticCaption("击退效果")]
        eSkillPro_SkillPerfHitBack = 201,   //表现技能--击退
        [Utility.StaticCaption("拖拽效果")]
        eSkillPro_SkillPerfDrag = 202,   //表现技能--拖拽
        [Utility.StaticCaption("冲近效果")]
        eSkillPro_DashToActor = 203,   //冲近原子因子
        [Utility.StaticCaption("击飞玩家")]
        eSkillPro_ImpactActor = 204,   //击飞玩家因子
        [Utility.StaticCaption("击飞状态")]
        eSkillPro_HitFly = 205,   //击飞状态因子
        [Utility.StaticCaption("击飞到指定地点")]
        eSkillPro_HitFly2Pos = 206,   //将对方击飞到指定的位置

        //受击通用效果
        [Utility.StaticCaption("受击通用效果原子")]
        eSkillPro_HitCommon = 300,   //受击通用效果原子
        [Utility.StaticCaption("受击特效通用效果原子")]
        eSkillPro_HitEffectCommon = 301,   //受击特效通用效果原子--目前直接播放受击特效
        [Utility.StaticCaption("死亡击退通用原子")]
        eSkillPro_DeathHitCommon = 302,   //死亡击退通用原子
        [Utility.StaticCaption("跑步音效的因子，这个很特别")]
        eSkillPro_RunAudio = 303, //跑步音效的因子，这个很特别
        [Utility.StaticCaption("神兽跑步音效的因子，这个更特别")]
        eSkillPro_ShenShouRunAudio = 304, //神兽跑步音效的因子，这个更特别
        [Utility.StaticCaption("模型溶解")]
        eSkillPro_DissolveModel = 305, //模型溶解效果
        [Utility.StaticCaption("模型闪光")]
        eSkillPro_FlashModel = 306,    //模型闪光效果
        [Utility.StaticCaption("水波纹")]
        eSkillPro_WaterWave = 307,     //水波纹

        //武器相关技能因子
        [Utility.StaticCaption("导向飞弹")]
        eSkillPro_Missile = 400,    //魔兽导向飞弹技能因子
        [Utility.StaticCaption("分裂弹")]
        eSkillPro_SplitMissile = 401,    //分裂弹技能因子
        [Utility.StaticCaption("镜头拉近拉远")]
        eSkillPro_DistanceForCamera = 403,    //镜头拉近和拉远

        //子弹打击目标位置技能
        [Utility.StaticCaption("多个导向飞弹")]
        eSkillPro_MissileMultiple = 410,    //导向飞弹技能2

        //Buff技能因子
        [Utility.StaticCaption("禁止移动")]
        eSkillPro_BuffForbidMove = 1200,    //禁止移动
        /// <summary>
        /// Buff factors run from 1200 to 1235 without gaps. From this member on, no StaticCaption
        /// attribute is attached.
        /// </summary>
        eSkillPro_BuffAvoidHurt = 1201,    //免疫所有伤害
        eSkillPro_BuffFear = 1202,    //恐惧
        eSkillPro_BuffBlind = 1203,    //致盲
        eSkillPro_BuffComa = 1204,    //重伤
        eSkillPro_BuffSleep = 1205,    //睡眠
        eSkillPro_BuffSilent = 1206,    //沈默
        eSkillPro_BuffUnSelect = 1207,    //无法选中
        eSkillPro_BuffEmpty = 1208,    //无
        eSkillPro_BuffGod = 1209,    //无敌
        eSkillPro_BuffBaTi = 1210,    //霸体
        eSkillPro_BuffAttr = 1211,    //属性buff
        eSkillPro_SetBuffAttr = 1212,    //属性buff，设置属性技能
        eSkillPro_BuffAttr2 = 1213,    //属性buff，基于基本属性
        eSkillPro_BuffAbsorbHp = 1214,    //吸血
        eSkillPro_BuffAbsorbHpForHitCaster = 1215,    //吸血--给予伤害技能的施法者用
        eSkillPro_BuffPrision = 1216,    //异界囚笼
        eSkillPro_BuffLurking = 1217,    //隐身
        eSkillPro_ChangeBody = 1218,    //变身
        eSkillPro_BuffGangTi = 1219,    //钢体技能
        eSkillPro_BuffBeTaunted = 1220,    //被嘲讽
        eSkillPro_BuffBlowingFly = 1221,    //吹飞对手
        eSkillPro_BuffRevive = 1222,    //复活buff
        eSkillPro_BuffEffectRevive = 1223,    //有特效的复活buff
        eSkillPro_BuffMagicStone = 1224,    //魔法石章鱼狂暴buff
        eSkillPro_AddDefByHPRadio = 1225,    //根据生命百分比增加百分比防御
        eSkillPro_BuffImmune = 1226,    //免疫状态
        eSkillPro_ShareDamage = 1227,    //伤害平摊

        eSkillPro_ReduceCD = 1228,   //大招技能cd改变
        eSkillPro_LockDamage = 1229, //保留指定伤害的技能因子
        eSkillPro_BuffFlashModel = 1230,    //角色处于抖动状态（受击之后的抖动）
        eSkillPro_BuffWaterWave = 1231,    //角色受击之后的水波纹效果
        eSkillPro_BuffShield = 1232,    //护盾
        eSkillPro_BuffRestrictDamage = 1233, //限制单次伤害最大值
        eSkillPro_BuffStopFrame = 1234,    //使角色顿帧
        eSkillPro_BUFFChangeTex = 1235,    //BUFF更改模型材质

        //移动速度相关
        eSkillPro_AddFinalAttByKey = 1301,//达到这个BUFF之后，角色可以改变自己在具体状态下的值


        //新的装备影响技能表现的问题
        eSkillPro_AddFinalDodgeByKey = 1346,
        /// <summary>
        /// Follows eSkillPro_AddFinalDodgeByKey directly, at 1346 + 1.
        /// </summary>
        eSkillPro_BulletEffect = 1347,      //子弹旋转效果
        //添加buff怪牵引效果
        eSkillPro_AddTail = 2400,
    };

    /// <summary>
    /// Debug switches run from 0 to 14 without gaps, with eAll_Show at 0.
    /// </summary>
    public enum enumSkillDebug
    {
        eAll_Show = 0,  // 全部显示
        eNavMeshMove = 1, //是否开启navmesh走路
        ePos = 2,       //hero actor和他的技能id的信息
        eNpcPath = 3,   //是否绘制npc的路径
        eSkillid = 4,   //是否显示技能ＩＤ
        eActionName = 5,//动作的名称
        eHurtCalc = 6,  //文字的公式计算

        eJiggle = 7,    //[插拔特效的时候可用]抖动

        eStaticsLog = 8,       //统计数据的输出
        eNpcSkill = 9,

        eSkillData = 10,//技能数据
        eResistibility = 11,//抗性信息计数
        eHeroPos = 12,  //英雄的位置
        ePartChange = 13,//[插拔特效的时候可用]部件改变
        eBuffChance = 14,//[插拔特效的时候可用]buff概率计算

    };

    /*
     * 可打碎的场景对象、在技能动作中预定义的一些碎片位置信息
     * isPre   是否属于预定义的碎片
     */
    public struct shatterInfo
    {
        /// <summary>
        /// shatterInfo is a struct, so assignment copies it. Changing a copy leaves the original
        /// untouched.
        /// </summary>
        public bool isPre;
        public Vector3 position;
        public Vector3 angle;
        public string name;
        public bool preBroken;
    }

    /// <summary>
    /// 服务器需要的玩家信息
    /// </summary>
    public struct SrvAdjustData
    {
        /// <summary>
        /// SrvAdjustData is a struct, but CanYeList is a List reference. Copying the struct shares
        /// one list, and a default instance has it null.
        /// </summary>
        public int nLevel;          //等级
        public int nAdvance;        //进阶
        public int nAdvanceLevel;   //进阶等级
        public List<int>    CanYeList;      //天赋 
    };
}
