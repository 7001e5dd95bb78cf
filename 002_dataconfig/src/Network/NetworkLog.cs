/*
 * Appends timestamped lines about network events to three text files through one lazily created
 * shared instance. SetFilePath fixes the directory and has to run before AddLog, because all three
 * paths start empty. AddLog writes Send entries to the send log, Recv entries to the receive log
 * and every other operation type to the main log. Each line carries the local time and the seconds
 * since the Unix epoch.
 */
using System;
using System.IO;

namespace Network
{
    public class NetworkLog
    {

        private static NetworkLog m_networkLog = null;
        /// <summary>
        /// Created on first read and kept for the rest of the run.
        /// </summary>
        public static NetworkLog Instance
        {
            get
            {
                if (m_networkLog == null)
                {
                    m_networkLog = new NetworkLog();
                }
                return m_networkLog;
            }
        }

        //主要的日志文件
        private string mathPath = string.Empty;
        //发送的日志文件
        private string sendPath = string.Empty;
        //接收的日志文件
        private string recvPath = string.Empty;
        /// <summary>
        /// Only Send and Recv have files of their own; every other value is written to the main
        /// log.
        /// </summary>
        public enum OperationType
        {
            WaitSend,
            Send,
            Recv,
            Proccess,
            UpdateTimeStamp,
            Timeout,
            ReTrySend,
            NetClose,
            NetConnet,
        }

        /// <summary>
        /// For each of the three files, a missing file is created and its handle closed at once so
        /// AppendAllText can open it later. An existing file instead gets a separator banner, which
        /// marks where each new session starts.
        /// </summary>
        public void SetFilePath(string directPath)
        {

            this.mathPath = directPath + "/network_main_log.txt";
            if(!File.Exists(this.mathPath))
            {
                File.Create(this.mathPath).Close();
            }
            else
            {
                File.AppendAllText(this.mathPath, "==============如果文件过大(请先备份整个TXT再删除)===================\n\n");
            }

            this.sendPath = directPath + "/network_send_log.txt";
            if (!File.Exists(this.sendPath))
            {
                File.Create(this.sendPath).Close();
            }
            else
            {
                File.AppendAllText(this.sendPath, "==============如果文件过大(请先备份整个TXT再删除)===================\n\n");
            }


            this.recvPath = directPath + "/network_recv_log.txt";
            if (!File.Exists(this.recvPath))
            {
                File.Create(this.recvPath).Close();
            }
            else
            {
                File.AppendAllText(this.recvPath, "==============如果文件过大(请先备份整个TXT再删除)===================\n\n");
            }
        }

        public void AddLog(OperationType type, string logContent)
        {
            string textContent = string.Empty;

            // All three branches build the same line: formatted local time, " | ", the epoch
            // seconds, a fixed tag, the type name, " => ", the content and a newline. Only the
            // target file differs.
            switch(type)
            {
                case OperationType.Send:
                    textContent =System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ms") + " | "+ GenerateTimeStamp(System.DateTime.Now) + "[networklog]::  " + type.ToString() +" => "+logContent+ "\n";
                    File.AppendAllText(this.sendPath, textContent);
                    break;
                case OperationType.Recv:
                    textContent = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ms") + " | " + GenerateTimeStamp(System.DateTime.Now) + "[networklog]::  " + type.ToString() + " => " + logContent + "\n";
                    File.AppendAllText(this.recvPath, textContent);
                    break;
                default:
                    textContent = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:ms") + " | " + GenerateTimeStamp(System.DateTime.Now) + "[networklog]::  " + type.ToString() + " => " + logContent + "\n";
                    File.AppendAllText(this.mathPath, textContent);
                    break;

            }
        }

        /// <summary>
        /// new DateTime(1970, 1, 1) has unspecified kind, so ToLocalTime treats it as UTC and
        /// shifts it to local time. Subtracting it from the local dt gives the elapsed seconds, and
        /// the cast truncates them, so 90.7 becomes 90.
        /// </summary>
        private ulong GenerateTimeStamp(DateTime dt)
        {
            System.DateTime dateTimeStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
            return (ulong)(dt - dateTimeStart).TotalSeconds;
        }
        
    }
}
