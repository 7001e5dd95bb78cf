/*
 * Carries the launch parameters for one missile: trajectory kind, speed, direction, start
 * position, timing, target, skill configuration, summon and end-point settings. Reset returns
 * every field to its declared initial value. Clone copies every field into an existing instance.
 */
using UnityEngine;
using NS_Actor;
using NS_SkillSys;

public class MissileBaseDataStruct
{
    public int targetType = 0;                      // 0：攻击类型    1：召唤类型    2：表现类型
    public int flyingType = 0;                      //主角飞行轨迹: 0:直线, 1:抛物线, 2:杨辉射线，3:曲射线，4：曲射线2
    public int endEffectID = 0;                    //爆点特效ID @客户端DB_Effect.xml
    public int endEffectDir = 0;                    //爆点特效附着方向：0不变，1跟随主角，2武器转向
    public float initSpeed = 0;                     //原始飞行速度
    public Vector3 initDir = Vector3.zero;          //原始飞行方向
    public Vector3 initPos = Vector3.zero;          //原始飞行位置
    public float durationTime = 0;                  //持续时间
    public float turnTime = 1;                      //转弯时间
    public ulong targetID = 0;                      //目标ID
    /// <summary>
    /// Defaults to the DummyObj placeholder rather than null, and Reset restores the same value.
    /// </summary>
    public dataconfig.SkillConfig skillCfg = dataconfig.SkillConfig.DummyObj;
    public dataconfig.SkillConfigExtend skillCfgExtend = dataconfig.SkillConfigExtend.DummyObj;
    public SkillInfo skillInfo;
    public int summonID = 0;                        // 召唤物ID 对应 DB中Summon表
    public int endOffsetType = 0;                   // 子弹结束的点类型  0 目标的hang点 位置为 人物中心   1目标的hang点, 位置为 人物脚底   2地面点，位置为 人物中心投影到地面  3地面点，位置为 人物脚底投影到地面  4 zero
    public Vector3 endOffset = Vector3.zero;        // 结束时候的偏移量
    public EnumBone endHangPoint = EnumBone.eNone;  //人物的hang点
    public int orderID;                             //自己创建序号
    public float maxDis;                            //最大距离
    public float effectTime = 0;                    //特效时间
    public bool needSendSrv = false;
    public bool isPause = false;                    //主角子弹如果到目标点没有命中会存在最小停顿
    public int generation = 0;                      //主角子弹可以逐代递增状态
    public int slowDown = 0;

    /// <summary>
    /// Restores the initializer values, including turnTime = 1 and the DummyObj configs. Fields
    /// without an initializer, such as orderID and maxDis, are set to 0, which matches their
    /// default. Vectors are zeroed component by component in place.
    /// </summary>
    public void Reset()
    {
        this.targetType = 0;
        this.flyingType = 0;
        this.endEffectID = 0;
        this.endEffectDir = 0;
        this.initSpeed = 0;
        this.initDir.x = 0;
        this.initDir.y = 0;
        this.initDir.z = 0;
        this.initPos.x = 0;
        this.initPos.y = 0;
        this.initPos.z = 0;
        this.durationTime = 0;
        this.turnTime = 1;
        this.targetID = 0;
        this.skillCfg = dataconfig.SkillConfig.DummyObj;
        this.skillCfgExtend = dataconfig.SkillConfigExtend.DummyObj;
        this.skillInfo = null;
        this.summonID = 0;
        this.endOffsetType = 0;
        this.endOffset.x = 0;
        this.endOffset.y = 0;
        this.endOffset.z = 0;
        this.endHangPoint = EnumBone.eNone;
        this.orderID = 0;
        this.maxDis = 0;
        this.effectTime = 0;
        this.needSendSrv = false;
        this.isPause = false;
        this.generation = 0;
        this.slowDown = 0;

    }

    /// <summary>
    /// Overwrites the fields of the given, already created object with this one's values, so _data
    /// must not be null. Vector3 fields are structs and are copied by value. skillInfo is a
    /// reference, so afterwards both objects share the same SkillInfo.
    /// </summary>
    public void Clone(ref MissileBaseDataStruct _data)
    {
        _data.targetType = targetType;
        _data.flyingType = flyingType;
        _data.endEffectID = endEffectID;
        _data.endEffectDir = endEffectDir;
        _data.initSpeed = initSpeed;
        _data.initDir = initDir;
        _data.initPos = initPos;
        _data.durationTime = durationTime;
        _data.turnTime = turnTime;
        _data.targetID = targetID;
        _data.skillCfg = skillCfg;
        _data.skillCfgExtend = skillCfgExtend;
        _data.skillInfo = skillInfo;
        _data.summonID = summonID;
        _data.endOffsetType = endOffsetType;
        _data.endOffset = endOffset;
        _data.endHangPoint = endHangPoint;
        _data.orderID = orderID;
        _data.maxDis = maxDis;
        _data.effectTime = effectTime;
        _data.needSendSrv = needSendSrv;
        _data.isPause = isPause;
        _data.generation = generation;
        _data.slowDown = slowDown;
    }

}
