/*
 * Parameter subclasses turn one hardware value into a score. The base constructor calls the
 * virtual InitLevelData, so a subclass's level table is already in place when its own constructor
 * runs ComputeValue.
 */
using System.Collections.Generic;

//设备评分参数类型
public enum ParameterType
{
    //设备型号
    DEVICE_MODEL = 0,

    //CPU主频
    CPU_FREQUENCY = 1,

    //CPU核数
    CPU_COUNT = 2,

    //GPU主频
    GPU_FREQUENCY = 3,

    //内存容量
    MEMORY_SIZE = 4,

    //手机分辨率
    RESOLUTION = 5,

    //OS
    OS = 6,

    //未知
    UNKNOWN = 999
}

//评分参数虚父类
public abstract class Parameter
{
    public ParameterType mType;
    protected List<LevelValue> mLevels;
    protected float mScore;

    public Parameter()
    {
        mType = ParameterType.UNKNOWN;
        InitLevelData();
    }

    //评分计算依赖子类覆盖、初始化 mLevels，对应 evalue bin 规范
    protected float ComputeValue(float level)
    {
        // The first range containing the value wins; -1 means no range matched, which includes an
        // empty table.
        for (int i = 0; i < mLevels.Count; ++i)
        {
            var lv = mLevels[i];
            if (lv.InRange(level))
                return lv.mValue;
        }
        return -1;
    }
    protected virtual void InitLevelData()
    {
        mLevels = new List<LevelValue>();
    }

    public abstract float GetScore();
}
