/*
 * Records received network messages with timestamps into a file for later playback. StartRecord
 * opens recordData.bin under the persistent data path and starts the clock. Update advances the
 * clock by each frame's delta time while recording. SaveData appends a copy of each message to
 * recordData, and StopRecord serializes the whole collection into the open file and closes it. The
 * FPS counter turns red while recording and white afterwards.
 */
using System.IO;
using UnityEngine;

namespace Network
{
    public class GameRecorder
    {
        private static bool isRecording;
        public static bool enabled;
        private static float recordTime;
        private static FileStream fs;
        public static cs.MsgInfoForSaveDatas recordData;

        public static bool IsRecording
        {
            get { return isRecording; }
            set { }
        }

        public static void StartRecord(bool create)
        {
            enabled = true;
            string path = Best.BundleConfig.Instance.PersistentDataPath + "/recordData.bin";
            // enabled is already set even when a playback is running; in that case the method
            // returns before opening a file or setting isRecording.
            if (RecordPlayer.IsPlaying)
            {
                return;
            }

            FPSCounter.Instance.SetColor(Color.red);
            isRecording = true;
            recordTime = 0f;
            // create truncates any earlier recording; otherwise this session's serialized block is
            // appended after what the file already holds.
            if (create)
            {
                fs = new FileStream(path, FileMode.Create);
            }
            else
            {
                fs = new FileStream(path, FileMode.Append);
            }

            if (recordData == null)
            {
                recordData = new cs.MsgInfoForSaveDatas();
            }
        }

        public static void Update()
        {
            if (isRecording)
            {
                recordTime += Time.deltaTime;
            }
        }

        /// <summary>
        /// Requires an earlier StartRecord that opened fs. recordData is written as it stands and
        /// is not cleared, so a later session adds its messages to the same collection.
        /// </summary>
        public static void StopRecord()
        {
            isRecording = false;
            MemoryStream ms = new MemoryStream();
            cs.MsgInfoForSaveDatas.Serialize(ms, recordData);
            fs.Write(ms.GetBuffer(), 0, (int)ms.Length);
            fs.Close();
            FPSCounter.Instance.SetColor(Color.white);
        }

        public static float GetRecordTimeStamp()
        {
            return recordTime;
        }

        public static FileStream GetRecordFile()
        {
            return fs;
        }

        public static cs.MsgInfoForSaveDatas GetSaveData()
        {
            if (recordData == null)
            {
                recordData = new cs.MsgInfoForSaveDatas();
            }
            return recordData;
        }

        public static void SaveData(uint cmdID, MemoryStream RecvMsg)
        {
            cs.MsgInfoForSave info = new cs.MsgInfoForSave();
            info.cmdID = cmdID;
            // Timestamps are hundredths of a second since StartRecord: 2.347 s of recording
            // becomes 234.
            info.timeStamp = (uint)(GetRecordTimeStamp() * 100f);
            // Copies the message so the stored bytes stay unchanged when the caller reuses
            // RecvMsg. info.data is the copy's backing array, which can be longer than
            // info.length.
            MemoryStream msCopy = new MemoryStream();
            msCopy.Write(RecvMsg.GetBuffer(), 0, (int)RecvMsg.Length);
            msCopy.Position = 0;
            info.data = msCopy.GetBuffer();
            info.length = (uint)msCopy.Length;
            recordData.datas.Add(info);
        }
    }
}
