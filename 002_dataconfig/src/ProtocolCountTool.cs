/*
 * Collects protocol statistics on a single shared instance: per-frame update cost, send and handle
 * counts and bytes, per-command timing and byte lists for received and sent commands, timeouts and
 * TCP close codes. Callers such as MsgHandler check the static isStart and the matching CS_Collect
 * flag before pushing data. Init must run before any other member is used, because it creates
 * every collection and both list pools; Unit sets them back to null. Per-command lists are taken
 * from pools and returned on reset. Thread-side data is touched under lockobj, and its resets are
 * deferred to the thread-side push methods through two static flags.
 */
using System;
using System.Collections.Generic;
using System.IO; //使用流需要
using System.Text; //encoding
using UnityEngine;

/// <summary>
/// 用于统计协议传输耗时和消耗总字节大小的工具
/// /////////////////////////////////////////////////////////////////////
/// (1)使用：打开SceneInspector测试窗口，在场景中选中ProtocolCountTool，
///                     设置对应需要收集的变量，运行脚本
///  PS:该协议工具为单例模式
///  (2)使用建议：
///  把当前服务器时间初始化；
///  前后端访问次数尽量少，大量数据一次传
///  能用增量统计尽量
/// </summary>
public class ProtocolCountTool
{
    #region   统计变量
    /// <summary>
    /// 统计调用ProtocolCountTool.SCU_Instance.Update的耗时信息
    /// </summary>
    public bool CS_Collect_ENM_SMT_UPDATE;
    /// <summary>
    /// 统计客户端心跳信息
    /// </summary>
    public bool CS_Collect_ENM_SMT_PING = false;
    /// <summary>
    /// 收集客户端首次接收的缓存大小
    /// </summary>
    public bool CS_Collect_ENM_SMT_RECV_CACHE = false;
    /// <summary>
    /// 收集处理逻辑消息的性能总信息
    /// </summary>
    public bool CS_Collect_ENM_SMT_HANDLE_PROFILE = false;
    /// <summary>
    /// 统计当前帧发包的频率
    /// </summary>
    public bool CS_Collect_ENM_SMT_SEND_FREQ = false;
    /// <summary>
    /// 收集客户端处理逻辑消息的统计量
    /// </summary>
    public bool CS_Collect_ENM_SMT_HANDLE_CMD = false;
    /// <summary>
    /// 统计超时的协议
    /// </summary>
    public bool CS_Collect_ENM_SMT_CMD_TIMEOUT = false;
    /// <summary>
    /// 统计处理接受消息的统计明细
    /// </summary>
    public bool CS_Collect_ENM_SMT_RECV_CMD_DETAIL = false;
    /// <summary>
    /// 统计发送消息的统计明细
    /// </summary>
    public bool CS_Collect_ENM_SMT_SEND_CMD_DETAIL = false;
    /// <summary>
    /// 统计处理异常的消息计数
    /// </summary>
    public bool CS_Collect_ENM_SMT_ERROR = false;
    /// <summary>
    /// 收集接受协议线程中相关数据
    /// </summary>
    public bool CS_Collect_ENM_SMT_THREAD_RECV = false;
    /// <summary>
    /// 收集发送协议线程中相关数据
    /// </summary>
    public bool CS_Collect_ENM_SMT_THREAD_SEND = false;
    /// <summary>
    /// 统计服务器发给客户端的下线指令
    /// </summary>
    public bool CS_Collect_ENM_SMT_TCP_CLOSE = false;
    /// <summary>
    /// 统计前端每次发送第一个协议包加到消息队列中的总大小(通过NetworkCache.GetBufferLength())  //只有发送的客户端两个协议的时候才能有效
    /// </summary>
    public bool CS_Collect_ENM_SMT_SEND_CACHE = false;
    /// <summary>
    /// 执行帧Update的耗时阈值（转化为以10分之1毫秒为单位
    /// </summary>
    public int CostThresholdMS_Conditon = 0;
    /// <summary>
    /// 统计发送消息的过滤cmd列表
    /// </summary>
    public List<uint> FilterCmdList;
    /// <summary>
    /// 缓冲池临时容器
    /// </summary>
    public static List<List<int>> ListIntPool;
    /// <summary>
    /// 缓冲池临时容器
    /// </summary>
    public static List<List<int>> RecThreadListIntPool;
    /// <summary>
    /// TempListInt and TempThreadListInt receive copies of dictionary keys in RecycleListFromDic
    /// and RecycleRecThreadListFromDic, so the lists can be recycled before the dictionaries are
    /// cleared.
    /// </summary>
    public List<uint> TempListInt;
    public List<uint> TempThreadListInt;
    /// <summary>
    /// TempListInt2, TempThreadListInt2 and TempDic are reused by GetCStatThreadSend and
    /// GetLockCStatThreadRecv; each call clears and refills the same object, so a result a caller
    /// kept changes on the next call.
    /// </summary>
    public List<int> TempListInt2;
    public List<uint> TempThreadListInt2;
    public Dictionary<uint, List<int>> TempDic;

    #region  统计数据
    /// <summary>
    /// 每帧收集的总耗时(以10 万分之1 (10微妙)为单位
    /// </summary>
    public List<int> CStatUpdate_CostList;
    /// <summary>
    /// 首个接收接收缓存大小
    /// </summary>
    public int CStatRecvCache_Count;
    /// <summary>
    /// 发包的频率
    /// </summary>
    public int CStatSend_Count;
    /// <summary>
    /// 发包的总字节大小
    /// </summary>
    public int CStatSend_Bytes;
    //
    /// <summary>
    /// 处理消息队列的协议条数信息
    /// </summary>
    public int CStatHandleCmd_Count;
    /// <summary>
    /// 处理消息队列的总字节大小
    /// </summary>
    public int CStatHandleCmd_Bytes;
    /// <summary>
    /// 处理消息队列的总耗时(以10 万分之1 (10微妙)为单位
    /// </summary>
    public int CStatHandleCmd_TotalTime;
    /// <summary>
    /// 超时的协议数
    /// </summary>
    public int CStatCmdTimeOut_Count;
    /// <summary>
    /// 超时的协议id列表
    /// </summary>
    public List<uint> CStatCmdTimeOut_CmdId;
    //
    /// <summary>
    /// 协议时间明细字典
    /// </summary>
    public Dictionary<uint, List<int>> CStatRecvCmdDetail_CostsDic;
    /// <summary>
    /// Keyed like CStatRecvCmdDetail_CostsDic: PushCStatRecvCmdDetail adds to both together, so
    /// index n in each list comes from the same call.
    /// </summary>
    public Dictionary<uint, List<int>> CStatRecvCmdDetail_BytesDic;

    /// <summary>
    /// The send pair follows the same rule and is filled by PushCStatSendCmdDetail.
    /// </summary>
    public Dictionary<uint, List<int>> CStatSendCmdDetail_CostsDic;
    public Dictionary<uint, List<int>> CStatSendCmdDetail_BytesDic;

    /// <summary>
    /// Written by PushCStatThreadRecv and read through GetLockCStatThreadRecv, both inside lock
    /// (lockobj).
    /// </summary>
    public Dictionary<uint, List<int>> CStatThreadRecv_BytesDic;
    //
    public List<int> CStatThreadSend_CmdId;
    //
    /// <summary>
    /// tcp下线的服务器标记
    /// </summary>
    public List<int> CStatTcpClose_ErrorCode;
    /// <summary>
    /// 首包的大小
    /// </summary>
    public int CStatSendCache_Count;
    #endregion
    #endregion

    /// <summary>
    /// Static master switch; Unit sets it back to false.
    /// </summary>
    public static bool isStart = false;
    /// <summary>
    /// Locked by the four thread-data methods around their use of CStatThreadRecv_BytesDic,
    /// CStatThreadSend_CmdId and the receive-thread list pool.
    /// </summary>
    public static object lockobj = new object();
    private static ProtocolCountTool instance = null;
    /// <summary>
    /// Set by OnRestProtocolData; the next PushCStatThreadRecv or PushCStatThreadSend performs the
    /// clear inside the lock and resets its flag.
    /// </summary>
    public static bool isClearReceiverThread = false;
    public static bool isClearSendThread = false;
    /// <summary>
    /// fileStream and path are set by the first WriteDataToExcel call and reused by later calls in
    /// the same session.
    /// </summary>
    private static FileStream fileStream;
    private static string path = string.Empty;

    /// <summary>
    /// 协议工具的单例    
    /// </summary>
    public static ProtocolCountTool Instance
    {
        get
        {
            if (instance == null)
            {
                // Created on first access; the collections stay null until Init is called.
                instance = new ProtocolCountTool();
            }
            return instance;
        }
    }
    

    public ProtocolCountTool()
    {
    }
    #region   清空数据操作

       /// <summary>
    /// 倍乘数值 保证以十微妙为单位，转换为以毫秒为单位
    /// </summary>
    public int Multiplemillisecond = 100000;

    /// <summary>
    /// 获取当前时间戳
    /// </summary>
    /// <returns></returns>
    public uint GetTimeStamp()
    {
        // Whole seconds from the Unix epoch to DateTime.Now; because Now is local time, the result
        // includes the local UTC offset.
        return (uint)((DateTime.Now-new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
    }
    /// <summary>
    /// 重置筛选条件
    /// </summary>
    public void OnRestCondition()
    {
        CostThresholdMS_Conditon = 0;//时间阈值
        // Reuses the existing filter list when there is one, so references held elsewhere see it
        // emptied.
        if (FilterCmdList == null)
            FilterCmdList = new List<uint>();
        else
            FilterCmdList.Clear();
    }
        /// <summary>
    /// （每次重置）清理缓存的数据
    /// 
    /// </summary>
    public void OnRestProtocolData()
    {
        //数据清0
        CStatUpdate_CostList.Clear();
        //
        CStatRecvCache_Count = 0;
        //
        CStatSend_Count = 0;
        CStatSend_Bytes = 0;
        //
        CStatHandleCmd_Count = 0;
        CStatHandleCmd_Bytes = 0;
        CStatHandleCmd_TotalTime = 0;
        //
        CStatCmdTimeOut_Count = 0;
        CStatCmdTimeOut_CmdId.Clear();
        //
        RecycleListFromDic(CStatRecvCmdDetail_CostsDic);
        RecycleListFromDic(CStatRecvCmdDetail_BytesDic);
        RecycleListFromDic(CStatSendCmdDetail_CostsDic);
        RecycleListFromDic(CStatSendCmdDetail_BytesDic);
        //提取复制信息
        isClearReceiverThread = true;
        isClearSendThread = true;
        //
        CStatTcpClose_ErrorCode.Clear();
        CStatSendCache_Count = 0;

    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init()
    {
         // 100000 turns seconds into units of 10 microseconds: 1.5 ms (0.0015 s) becomes 150.
         Multiplemillisecond = 100000;
        //筛选条件
        CostThresholdMS_Conditon = 0;//时间阈值
        // Each call allocates fresh containers and pools, discarding any collected data and pooled
        // lists.
        FilterCmdList = new List<uint>();
        //缓冲池
        ProtocolCountTool.ListIntPool = new List<List<int>>();
        ProtocolCountTool.RecThreadListIntPool = new List<List<int>>();
        //
        TempListInt = new List<uint>();
        TempThreadListInt = new List<uint>();
        TempListInt2 = new List<int>();
        TempThreadListInt2 = new List<uint>();
        TempDic = new Dictionary<uint, List<int>>();
        //
        ProtocolCountTool.isClearReceiverThread = false;
        ProtocolCountTool.isClearSendThread = false;

        //数据清0
        CStatUpdate_CostList = new List<int>();
        //
        CStatRecvCache_Count = 0;
        //
        CStatSend_Count = 0;
        CStatSend_Bytes = 0;
        //
        CStatHandleCmd_Count = 0;
        CStatHandleCmd_Bytes = 0;
        CStatHandleCmd_TotalTime = 0;
        //
        CStatCmdTimeOut_Count = 0;
        CStatCmdTimeOut_CmdId = new List<uint>();
        //
        CStatRecvCmdDetail_CostsDic = new Dictionary<uint, List<int>>();
        CStatRecvCmdDetail_BytesDic = new Dictionary<uint, List<int>>();
        CStatSendCmdDetail_CostsDic = new Dictionary<uint, List<int>>();
        CStatSendCmdDetail_BytesDic = new Dictionary<uint, List<int>>();
        //
        CStatThreadRecv_BytesDic = new Dictionary<uint, List<int>>();
        //
        CStatThreadSend_CmdId = new List<int>();
        //
        CStatTcpClose_ErrorCode = new List<int>();
        CStatSendCache_Count = 0;

        //初始化
        InitListPool();
        InitRecThreadListPool();
    }

    public void Unit()
    {
        // isStart is cleared before the collections are nulled, so callers that check it stop
        // pushing into them.
        ProtocolCountTool.isStart = false;
        Multiplemillisecond = 10000;

        //筛选条件
        CostThresholdMS_Conditon = 0;//时间阈值
        FilterCmdList = null;

        //缓冲池
        ListIntPool = null;
        RecThreadListIntPool = null;

        //
        TempListInt = null;
        TempThreadListInt = null;
        TempListInt2 = null;
        TempThreadListInt2 = null;
        TempDic = null;
        //
        ProtocolCountTool.isClearReceiverThread = false;
        ProtocolCountTool.isClearSendThread = false;
        //数据清0
        CStatUpdate_CostList = null;
        //
        CStatRecvCache_Count = 0;
        //
        CStatSend_Count = 0;
        CStatSend_Bytes = 0;
        //
        CStatHandleCmd_Count = 0;
        CStatHandleCmd_Bytes = 0;
        CStatHandleCmd_TotalTime = 0;
        //
        CStatCmdTimeOut_Count = 0;
        CStatCmdTimeOut_CmdId = null;
        //
        CStatRecvCmdDetail_CostsDic = null;
        CStatRecvCmdDetail_BytesDic = null;
        CStatSendCmdDetail_CostsDic = null;
        CStatSendCmdDetail_BytesDic = null;
        //
        CStatThreadRecv_BytesDic = null;
        //
        CStatThreadSend_CmdId = null;
        //
        CStatTcpClose_ErrorCode = null;
        CStatSendCache_Count = 0;

        //
        CS_Collect_ENM_SMT_UPDATE = false;
        CS_Collect_ENM_SMT_PING = false;
        CS_Collect_ENM_SMT_RECV_CACHE = false;
        CS_Collect_ENM_SMT_HANDLE_PROFILE = false;
        CS_Collect_ENM_SMT_SEND_FREQ = false;
        CS_Collect_ENM_SMT_HANDLE_CMD = false;
        CS_Collect_ENM_SMT_CMD_TIMEOUT = false;
        CS_Collect_ENM_SMT_RECV_CMD_DETAIL = false;
        CS_Collect_ENM_SMT_SEND_CMD_DETAIL = false;
        CS_Collect_ENM_SMT_ERROR = false;
        CS_Collect_ENM_SMT_THREAD_RECV = false;
        CS_Collect_ENM_SMT_THREAD_SEND = false;
        CS_Collect_ENM_SMT_TCP_CLOSE = false;
        CS_Collect_ENM_SMT_SEND_CACHE = false;

    }

    #endregion

    #region 对象缓冲
    public void InitListPool()
    {
        //初始化
        for (int i = 0; i <= 128; i++)
        {
            // The loop bound is inclusive, so i runs from 0 to 128 and the pool starts with 129
            // empty lists.
            List<int> list = new List<int>();
            ListIntPool.Add(list);
        }
    }

    /// <summary>
    /// 从缓冲池中获得
    /// </summary>
    /// <returns>The list.</returns>
    public List<int> GetList()
    {
        // An empty pool does not fail: a new list is returned, and it joins the pool once
        // recycled.
        if (ListIntPool.Count <= 0)
            return new List<int>();
        List<int> list = ListIntPool[0];
        ListIntPool.RemoveAt(0);
        //用之前要清空
        list.Clear();

        return list;
    }

    /// <summary>
    /// 往缓冲池中添加回收(该容器内数据重置)
    /// </summary>
    /// <param name="temp">Temp.</param>
    public void RecycleListPool(List<int> temp)
    {
        // A recycled list must not be used again by the caller, and a list recycled twice would be
        // handed out twice.
        temp.Clear();
        ListIntPool.Add(temp);
    }

    /// <summary>
    /// 往缓冲池中添加回收(字典中的list容器内数据重置)
    /// </summary>
    /// <param name="temp">Temp.</param>
    public void RecycleListFromDic(Dictionary<uint, List<int>> temp)
    {
        // Every value list goes back to ListIntPool and then the dictionary is emptied; the keys
        // are read from a copy in TempListInt.
        TempListInt.Clear();
        TempListInt.AddRange(temp.Keys);
        foreach (var item in TempListInt)
        {
            List<int> listint = temp[item];
            RecycleListPool(listint);
        }
        temp.Clear();
    }
    //通用  apply
    public static uint BitOperation(uint num1, uint num2)
    {
        // Bitwise AND of the two values; for example, 6 and 3 give 2.
        return num1 & num2;
    }
    /// <summary>
    /// 通用
    /// </summary>
    /// <returns>从对应的key-value中取List　value</returns>
    /// <param name="_dic">Dic.</param>
    public List<int> TryGetValueFromSMDDic(Dictionary<uint, List<int>> _dic, int target)
    {
        List<int> _list = null;
        // target is cast to uint, so a negative value such as -1 looks up key 4294967295; a
        // missing key gives null.
        if (_dic.TryGetValue((uint)target, out _list))
            return _list;
        return null;
    }
    #endregion
    #region  接收的线程池
    /// <summary>
    /// 接收的线程缓存池
    /// </summary>
    public void InitRecThreadListPool()
    {
        //初始化
        for (int i = 0; i <= 64; i++)
        {
            // Inclusive bound again: i runs from 0 to 64, giving 65 empty lists.
            List<int> list = new List<int>();
            RecThreadListIntPool.Add(list);
        }
    }
    /// <summary>
    ///  接受消息线程池取值
    /// </summary>
    /// <returns></returns>
    public List<int> GetRecThreadList()
    {
        // Behaves like GetList, but on the receive-thread pool; the thread-data methods call it
        // only inside lockobj.
        if (RecThreadListIntPool.Count <= 0)
            return new List<int>();
        List<int> list = RecThreadListIntPool[0];
        RecThreadListIntPool.RemoveAt(0);
        //用之前要清空
        list.Clear();

        return list;
    }
    /// <summary>
    /// 回收
    /// </summary>
    /// <param name="temp"></param>
    public void RecycleRecThreadListPool(List<int> temp)
    {
        temp.Clear();
        RecThreadListIntPool.Add(temp);
    }

    public void RecycleRecThreadListFromDic(Dictionary<uint, List<int>> temp)
    {
        TempThreadListInt.Clear();
        TempThreadListInt.AddRange(temp.Keys);
        foreach (var item in TempThreadListInt)
        {
            List<int> listint = temp[item];
            RecycleRecThreadListPool(listint);
        }
        // Value lists return to RecThreadListIntPool before the dictionary is emptied;
        // PushCStatThreadRecv calls this inside lockobj.
        temp.Clear();    
    }
    #endregion
    #region    写入接口
    public static void WriteDataToExcel(string Jsondata)
    {
        //新建文件夹（在游戏的根目录）
        string strUriPath = UnityEngine.Application.dataPath + "/../ProtocolCountTool";
        // The folder sits next to Application.dataPath, one level above it.
        if (!Directory.Exists(strUriPath))
        {
            Directory.CreateDirectory(strUriPath);
        }

        if (fileStream == null)
        {
            //第一次创建文件
            path = strUriPath + "/ProtocolCountTool" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";
            // The first call names the file with a 14-digit timestamp down to the second;
            // OpenOrCreate writes from the start of the file.
            fileStream = File.Open(path, FileMode.OpenOrCreate);
        }
        else
        {
            //其他情况以追加方式打开文件
            fileStream = File.Open(path, FileMode.Append);
        }
        //创建流写入器，以utf-8格式写入文件
        using (StreamWriter sw = new StreamWriter(fileStream))
        {
            // Disposing the writer at the end of the using block closes fileStream, so later calls
            // reopen path in Append mode; a non-null fileStream only marks that the file was
            // already chosen.
            sw.WriteLine(Jsondata);//被序列化好的json数据
        }
    }
    #endregion
    #region     写入（记录）具体统计指标，外部调用方式

    /// <summary>
    /// 收集Update方法的耗时总量
    /// </summary>
    /// <param name="starttime">Start time.</param>
    public void PushCStatUpdate_CostList(float starttime)
    {
        // Elapsed real time times Multiplemillisecond, floored: 0.0123 s becomes 1230 at the
        // default of 100000.
        int timelen = (int)Math.Floor((Time.realtimeSinceStartup - starttime) * ProtocolCountTool.Instance.Multiplemillisecond);
        CStatUpdate_CostList.Add(timelen);
    }

    /// <summary>
    /// 收集接受消息第一个包的长度
    /// </summary>
    /// <param name="nCount">Count.</param>
    public void PushCStatRecvCache_Count(int nCount)
    {
        // Overwrites rather than adds, so only the latest value is kept.
        CStatRecvCache_Count = nCount;
    }

    /// <summary>
    /// 收集发包频率
    /// </summary>
    /// <param name="nCount">Count.</param>
    public void PushCStatSend_Count(int nCount)
    {
        // Accumulates until OnRestProtocolData sets it back to 0.
        CStatSend_Count += nCount;
    }
    /// <summary>
    /// 收集发包的总字节消耗
    /// </summary>
    /// <param name="nLength"></param>
    public void PushCStatSend_Bytes(int nLength)
    {
        CStatSend_Bytes += nLength;
    }

    /// <summary>
    /// 收集逻辑消息队列的总和
    /// </summary>
    /// <param name="nCount">Count.</param>
    /// <param name="nLength">Length.</param>
    /// <param name="curtime"></param>
    public void PushCStatHandleCmd(int nCount, int nLength, int curtime)
    {
        // All three totals add up across calls; MsgHandler passes a curtime already scaled by
        // Multiplemillisecond.
        CStatHandleCmd_Count += nCount;
        CStatHandleCmd_Bytes += nLength;
        CStatHandleCmd_TotalTime += curtime;
    }

    /// <summary>
    /// 收集超时的协议数
    /// </summary>
    /// <param name="cmdID"></param>
    public void PushCStatCmdTimeOut(uint cmdID)
    {
        CStatCmdTimeOut_Count++;
        CStatCmdTimeOut_CmdId.Add(cmdID);
    }
    /// <summary>
    /// 收集接受的详细信息
    /// </summary>
    /// <param name="cmdID"></param>
    /// <param name="nLength"></param>
    /// <param name="curtime"></param>
    public void PushCStatRecvCmdDetail(uint cmdID, int nLength, int curtime)
    {
        // A new command ID takes one pooled list for each dictionary, so both gain the key
        // together; an existing ID appends to both.
        if (!CStatRecvCmdDetail_CostsDic.ContainsKey(cmdID))
        {
            List<int> list = GetList();
            list.Add(curtime);
            CStatRecvCmdDetail_CostsDic.Add(cmdID, list);

            List<int> list2 = GetList();
            list2.Add(nLength);
            CStatRecvCmdDetail_BytesDic.Add(cmdID, list2);
        }
        else
        {
            CStatRecvCmdDetail_CostsDic[cmdID].Add(curtime);
            CStatRecvCmdDetail_BytesDic[cmdID].Add(nLength);
        }
    }

    /// <summary>
    /// 收集前端发送的协议耗时信息
    /// </summary>
    /// <param name="cmdID"></param>
    /// <param name="nLength"></param>
    /// <param name="starttime"></param>
    public void PushCStatSendCmdDetail(uint cmdID, int nLength, float starttime)
    {
        // Unlike PushCStatRecvCmdDetail, this method computes the elapsed time itself from
        // starttime.
        int timelen = (int)Math.Floor((Time.realtimeSinceStartup - starttime) * Multiplemillisecond);
        if (!CStatSendCmdDetail_CostsDic.ContainsKey(cmdID))
        {
            List<int> list = GetList();
            list.Add(timelen);
            CStatSendCmdDetail_CostsDic.Add(cmdID, list);

            List<int> list2 = GetList();
            list2.Add(nLength);
            CStatSendCmdDetail_BytesDic.Add(cmdID, list2);
        }
        else
        {
            CStatSendCmdDetail_CostsDic[cmdID].Add(timelen);
            CStatSendCmdDetail_BytesDic[cmdID].Add(nLength);
        }
    }

    public Dictionary<uint, List<int>> GetLockCStatThreadRecv()
    {
        lock (lockobj)
        {
            // Returns copies of every per-command list in the shared TempDic, so the caller can
            // read them outside the lock while new values keep arriving; the copies come from
            // RecThreadListIntPool.
            Dictionary<uint, List<int>> dic = TempDic;
            dic.Clear();
            TempThreadListInt2.Clear();
            TempThreadListInt2.AddRange(ProtocolCountTool.Instance.CStatThreadRecv_BytesDic.Keys);
            // 
            foreach (var item in TempThreadListInt2)
            {
                List<int> nlist = GetRecThreadList();
                nlist.Clear();
                foreach (var tt in ProtocolCountTool.Instance.CStatThreadRecv_BytesDic[item])
                {
                    nlist.Add(tt);
                }
                dic.Add(item, nlist);
            }
            return dic;
        }
    }


    public void PushCStatThreadRecv(uint cmdID, int nLength)
    {
        lock (lockobj)
        {
            // A reset requested by OnRestProtocolData is carried out here by the next caller,
            // inside the lock, before the new value is recorded.
            if (isClearReceiverThread)
            {
                RecycleRecThreadListFromDic(ProtocolCountTool.Instance.CStatThreadRecv_BytesDic);
                isClearReceiverThread = false;
            }

            if (!ProtocolCountTool.Instance.CStatThreadRecv_BytesDic.ContainsKey(cmdID))
            {
                List<int> list2 = GetRecThreadList();
                list2.Add(nLength);
                ProtocolCountTool.Instance.CStatThreadRecv_BytesDic.Add(cmdID, list2);
            }
            else
            {
                CStatThreadRecv_BytesDic[cmdID].Add(nLength);
            }
        }
    }

    public List<int> GetCStatThreadSend()
    {
        lock (lockobj)
        {
            // Copies the send-thread values into the reused TempListInt2 under the lock.
            List<int> _templist = TempListInt2;
            _templist.Clear();
            foreach (int item in ProtocolCountTool.Instance.CStatThreadSend_CmdId)
            {
                _templist.Add(item);
            }
            return _templist;
        }
    }

    public void PushCStatThreadSend(int nLength)
    {
        lock (lockobj)
        {
            if (isClearSendThread)
            {
                ProtocolCountTool.Instance.CStatThreadSend_CmdId.Clear();
                isClearSendThread = false;
                // When a reset is pending, the list is cleared and this call's value is not
                // recorded.
                return;
            }
            ProtocolCountTool.Instance.CStatThreadSend_CmdId.Add(nLength);
        }
    }
    /// <summary>
    /// 统计服务器发送的下线通知
    /// </summary>
    /// <param name="errcode"></param>
    public void PushCStatTcpClose_ErrorCode(int errcode)
    {
        // Appends every code; the list is emptied only by OnRestProtocolData.
        CStatTcpClose_ErrorCode.Add(errcode);
    }
    #endregion
}
