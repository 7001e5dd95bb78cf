/*
 * Replays recorded server messages as if they had just arrived. The [Serializable] classes
 * describe the BinaryFormatter record format, and TransferData rewrites recordData.bin from that
 * format into recordData_new.bin using the cs types, with timestamps in hundredths of a second.
 * Init reads recordData.bin in the cs format into wrappers holding timestamps in seconds. Update,
 * called once per frame, advances a play clock and dispatches every due message to Broadcast and
 * to the Lua socket handler, and PrintCostInfo reports the C# dispatch time per command.
 */
using LuaInterface;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

namespace Network
{
    [System.Serializable]
    public class MsgInfoForSaveDatas
    {
        public List<MsgInfoForSave> datas = new List<MsgInfoForSave>();
    }

    [System.Serializable]
    public class MsgInfoForSave
    {
        public uint cmdID;
        public float timeStamp;
        public System.IO.MemoryStream data;
    }

    public class MsgInfoForSaveWrapper
    {
        public uint cmdID;
        public float timeStamp;
        public System.IO.MemoryStream data;
    }

    public class TimeCostInfo
    {
        public uint count;
        public float totalCost;
    }

    public class RecordPlayer
    {
        private static float currPlayTime = 0;
        private static int currPlayIdx = 0;
        private static bool isPlaying = false;
        private static bool isPaused = false;
        private static List<MsgInfoForSaveWrapper> data = null;
        private static LuaState luaState = null;
        private static Broadcast broadcast = null;
        private static Dictionary<uint, TimeCostInfo> costInfos = new Dictionary<uint, TimeCostInfo>();
        public static bool IsPlaying { get => isPlaying; set => isPlaying = value; }

        /// <summary>
        /// Resolves each serialized type name and permits only the five listed types; any other
        /// type throws SerializationException and stops deserialization.
        /// </summary>
        private sealed class RecordDataBinder : SerializationBinder
        {
            private static readonly System.Type[] allowedTypes =
            {
                typeof(MsgInfoForSaveDatas),
                typeof(MsgInfoForSave),
                typeof(List<MsgInfoForSave>),
                typeof(MsgInfoForSave[]),
                typeof(System.IO.MemoryStream),
            };

            public override System.Type BindToType(string assemblyName, string typeName)
            {
                System.Type type = System.Type.GetType(typeName + ", " + assemblyName);
                if (type != null && System.Array.IndexOf(allowedTypes, type) >= 0)
                {
                    return type;
                }
                throw new SerializationException("Unexpected type in record data: " + typeName);
            }
        }

        public static void TransferData()
        {
            System.IO.FileStream f = new System.IO.FileStream(Best.BundleConfig.Instance.PersistentDataPath + "/recordData.bin", System.IO.FileMode.Open);
            BinaryFormatter b = new BinaryFormatter();
            b.Binder = new RecordDataBinder();
            MsgInfoForSaveDatas newData = (MsgInfoForSaveDatas)b.Deserialize(f);
            f.Close();
            cs.MsgInfoForSaveDatas newCSData = new cs.MsgInfoForSaveDatas();
            for (int i = 0; i < newData.datas.Count; ++i)
            {
                cs.MsgInfoForSave infoForSave = new cs.MsgInfoForSave();
                infoForSave.cmdID = newData.datas[i].cmdID;
                // Seconds are stored as truncated hundredths, so 1.234 becomes 123.
                infoForSave.timeStamp = (uint)(newData.datas[i].timeStamp * 100);
                // GetBuffer can include unused capacity, so the real length is saved separately
                // and Init copies only that many bytes.
                infoForSave.data = newData.datas[i].data.GetBuffer();
                infoForSave.length = (uint)newData.datas[i].data.Length;
                newCSData.datas.Add(infoForSave);
            }

            System.IO.FileStream f2 = new System.IO.FileStream(Best.BundleConfig.Instance.PersistentDataPath + "/recordData_new.bin", System.IO.FileMode.Create);
            System.IO.MemoryStream mS = new System.IO.MemoryStream();
            cs.MsgInfoForSaveDatas.Serialize(mS, newCSData);
            mS.Position = 0;
            f2.Write(mS.GetBuffer(), 0, (int)mS.Length);
            f2.Close();
        }
        public static void Init()
        {
            data = new List<MsgInfoForSaveWrapper>();
            byte[] bytes = FileUtils.getFileBytes(Best.BundleConfig.Instance.PersistentDataPath + "/recordData.bin");
            cs.MsgInfoForSaveDatas newData = new cs.MsgInfoForSaveDatas();
            cs.MsgInfoForSaveDatas.Deserialize(bytes, newData);

            //把数据从临时结构里转移出来 放到新的data里
            for (int i = 0; i < newData.datas.Count; ++i)
            {
                MsgInfoForSaveWrapper infoForSaveWrapper = new MsgInfoForSaveWrapper();
                infoForSaveWrapper.cmdID = newData.datas[i].cmdID;
                // Hundredths back to seconds: 123 becomes 1.23.
                infoForSaveWrapper.timeStamp = (newData.datas[i].timeStamp) * 0.01f;
                infoForSaveWrapper.data = new System.IO.MemoryStream();
                infoForSaveWrapper.data.Write(newData.datas[i].data, 0, (int)newData.datas[i].length);
                data.Add(infoForSaveWrapper);
            }
            luaState = LuaClient.GetMainState();
        }

        /// <summary>
        /// Rewinds every stream so that a new play reads each message from its start, and clears
        /// the timing statistics.
        /// </summary>
        static private void ResetData()
        {
            costInfos.Clear();
            for (int i = 0; i < data.Count; ++i)
            {
                data[i].data.Position = 0;
            }
        }
        public static void SetBroadcast(Broadcast value)
        {
            broadcast = value;
        }
        /// <summary>
        /// Data loads from disk on the first Play only; later calls reuse it after ResetData.
        /// </summary>
        public static void Play()
        {
            GameRecorder.enabled = true;
            if (data == null)
            {
                Init();
            }
            ResetData();
            isPlaying = true;
            currPlayTime = 0;
            currPlayIdx = 0;
            FPSCounter.Instance.SetColor(Color.green);
        }

        public static void Pause()
        {
            isPaused = true;
        }

        public static void Continiue()
        {
            isPaused = false;
        }

        /// <summary>
        /// While paused, the clock does not advance. Each frame checks at most 200 entries from
        /// currPlayIdx and dispatches those whose timestamp has been reached. Because the index
        /// advances once per dispatched entry, it points at the next entry only when entries are
        /// sorted by time. For example, with the clock at 1.0 and entries at 0.5, 0.9 and 1.2, two
        /// are dispatched.
        /// </summary>
        public static void Update()
        {
            if (isPaused)
                return;
            if (data != null)
            {
                if (isPlaying)
                {
                    currPlayTime += Time.deltaTime;
                    int iterBefore = currPlayIdx;
                    for (int i = iterBefore; i < iterBefore + 200; ++i)
                    {
                        if (i < data.Count)
                        {
                            if (data[i].timeStamp <= currPlayTime)
                            {
                                currPlayIdx++;
                                PlaySingleData(data[i]);
                            }
                        }
                    }

                }
                // Runs even when not playing; once every entry has been dispatched, playback stops
                // and the FPS colour returns to white.
                if (currPlayIdx >= data.Count)
                {
                    isPlaying = false;
                    FPSCounter.Instance.SetColor(Color.white);
                }
            }
        }

        /// <summary>
        /// Unlike Play, this leaves stream positions and cost statistics as they are.
        /// </summary>
        public static void Replay()
        {
            isPlaying = true;
            currPlayIdx = 0;
            currPlayTime = 0;
        }
        /// <summary>
        /// Time is recorded only when Broadcast reports a successful dispatch. Lua then receives
        /// the message on the game channel with sequence id 0.
        /// </summary>
        static void PlaySingleData(MsgInfoForSaveWrapper singleData)
        {
            if (broadcast != null)
            {
                System.DateTime start = System.DateTime.Now;
                bool dispatchMsgResult = broadcast.DispatchMsgForCSharp(singleData);
                System.DateTime end = System.DateTime.Now;
                if (dispatchMsgResult)
                {
                    TimeCostInfo costInfo = null;
                    if (!costInfos.ContainsKey(singleData.cmdID))
                    {
                        costInfo = new TimeCostInfo();
                        costInfos.Add(singleData.cmdID, costInfo);
                    }
                    else
                    {
                        costInfo = costInfos[singleData.cmdID];
                    }
                    System.TimeSpan ts = end.Subtract(start);
                    // Despite its name, ms holds seconds: 12 milliseconds becomes 0.012.
                    float ms = (float)(ts.TotalMilliseconds * 0.001f);
                    costInfo.totalCost += ms;
                    costInfo.count += 1;
                }
            }

            if (luaState != null)
            {
                LuaFunction callback = DataChnl.GetOnSocket(DataChnlType.GAME);
                callback.BeginPCall();
                callback.Push(singleData.cmdID);
                callback.Push(0);
                callback.Push(0);
                callback.Push((LuaByteBuffer)singleData.data);
                callback.PCall();
                callback.EndPCall();
            }
        }
        /// <summary>
        /// Commands are listed from the largest total dispatch time down.
        /// </summary>
        public static void PrintCostInfo()
        {
            string s = "";
            foreach (var objDic in costInfos.OrderByDescending(objDic => objDic.Value.totalCost))
            {
                s += "CmdID: " + objDic.Key + ", Count: " + objDic.Value.count + ", totalCost: " + objDic.Value.totalCost + "\n";
            }
            Debug.Log("C# Cmd Time Cost: " + s);
        }
    }
}
