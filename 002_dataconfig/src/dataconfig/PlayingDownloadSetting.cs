/*
 * Reads a download setting row through GData at fixed offsets: PlatformID at 2, the ChannelID
 * string at 6, NetworkSignal at 10, then the two package IDs at 14 and 18. EarlyDownloadID is a
 * uint list taken from variable-attribute slot 0, so it uses no offset between NetworkSignal and
 * SilenceDownloadPakage.
 */
namespace dataconfig{
	public struct PlayingDownloadSetting
	{
		System.IntPtr m_dataPtr;
		public PlayingDownloadSetting(System.IntPtr dataPtr) {
			m_dataPtr = dataPtr;
		}
		public static PlayingDownloadSetting Creator(System.IntPtr dataPtr){
			return new PlayingDownloadSetting(dataPtr);
		}
		public bool Invalid(){
			return m_dataPtr == System.IntPtr.Zero;
		}
		public uint PlatformID{ // 平台id
			get{
				return GData.ReadUInt32(m_dataPtr, 2);
			}
		}
		public string ChannelID{ // 渠道id
			get{
				return GData.ReadString(m_dataPtr, 6);
			}
		}
		public uint NetworkSignal{ // 网络状态，0为wifi，其他为流量状态
			get{
				return GData.ReadUInt32(m_dataPtr, 10);
			}
		}
		public UInt32Array EarlyDownloadID{ // 入口、进度条下载id，需要完成以便进入新手引导
			get{
				// A new UInt32Array is made and initialised on every get, so each read fetches the
				// slot pointer again.
				var var = new UInt32Array();
				var.Init(GData.GetVariableAttributePtr(m_dataPtr, 0));
				return var;
			}
		}
		public uint SilenceDownloadPakage{ // 需要下载的包ID，执行静默下载
			get{
				return GData.ReadUInt32(m_dataPtr, 14);
			}
		}
		public uint ButtonPakage{ // 玩家点击按钮，执行下载的包ID
			get{
				return GData.ReadUInt32(m_dataPtr, 18);
			}
		}
		public static PlayingDownloadSetting DummyObj = new PlayingDownloadSetting();
		public static System.Func<System.IntPtr, PlayingDownloadSetting> Ctor = Creator;
	}
    public class PlayingDownloadSettingArray
	{
		public readonly System.Collections.Generic.List<PlayingDownloadSetting> items;
        public PlayingDownloadSettingArray(System.Collections.Generic.List<PlayingDownloadSetting> data){
            items = data;
        }
    }
}
