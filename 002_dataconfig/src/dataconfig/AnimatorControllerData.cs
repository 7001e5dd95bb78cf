/*
 * Indexes an animator's state table at runtime. The constructor walks the config rows once,
 * mapping each state name and its last dot-separated segment to the row index. It also fills
 * parallel arrays of motion paths, agent clip names and always-motion flags. The lookup methods
 * turn a state name into that index and read the matching array. When the name is missing, they
 * log an error outside release builds and return -1, an empty string or false.
 */
namespace dataconfig
{
	using System.Collections.Generic;
	using System.IO;
	using UnityEngine;
	using System.Text;

	/// <summary>
	/// 运行过程中使用的数据结构
	/// </summary>
	public class AnimatorControllerData
	{
		/// <summary>
		/// name to index
		/// </summary>
		Dictionary<string, int> _state2Index = new Dictionary<string, int>();
		/// <summary>
		/// 动作路径, index的动作路径，末尾不包含后缀
		/// </summary>
		string[] _motionPaths = null;
		/// <summary>
		/// 代理动作路径，每个代理人都有，也只用到非常驻动作
		/// </summary>
		string[] _agentMotionNames = null;
		/// <summary>
		/// 常驻动作数组
		/// </summary>
		bool[] _alwaysMotions = null;
		/// <summary>
		/// 非常驻动作数量
		/// </summary>
		int _notalwaysMotionCount = 0;
		/// <summary>
		/// Last non-empty AnimatorName seen by the constructor, used only in lookup error messages.
		/// </summary>
		private string animatorName = "";
		/// <summary>
		/// "Animation/" plus the directory part, with trailing slash, of the MotionPath on the
		/// latest row that has an AnimatorName. Rows without one inherit it, and it stays empty
		/// before the first such row.
		/// </summary>
		private string prePath = "";

		/// <summary>
		/// 主构造
		/// </summary>
		public AnimatorControllerData(List<AnimatorControllerConfig> configs)
		{
			// The three arrays are indexed by row position in configs, the same index stored in
			// _state2Index.
			_motionPaths = new string[configs.Count];
			_agentMotionNames = new string[configs.Count];
			_alwaysMotions = new bool[configs.Count];

			for (int i = 0; i < configs.Count; i++)
			{
				AnimatorControllerConfig config = configs[i];
				if (!string.IsNullOrEmpty(config.AnimatorName))
				{
					StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
					stringBuilder.Append("Animation/");
					// LastIndexOf returns -1 when there is no slash, so the prefix becomes just
					// "Animation/". For "hero/idle" it is "Animation/hero/".
					stringBuilder.Append(config.MotionPath.Substring(0, config.MotionPath.LastIndexOf("/") + 1));
					prePath = LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder);
					animatorName = config.AnimatorName;
				}

				// Duplicate full state names keep the later row's index.
				if (_state2Index.ContainsKey(config.StateName))
				{
					_state2Index[config.StateName] = i;
				}
				else
				{
					_state2Index.Add(config.StateName, i);
				}

				string[] strArray = config.StateName.Split('.');
				if (strArray != null && strArray.Length > 1 && !_state2Index.ContainsKey(strArray[strArray.Length - 1]))
				{
					// Adds a short alias from the last segment, so "Base Layer.Run" also maps
					// "Run". An existing key wins here, but a later full name equal to the alias
					// overwrites it through the branch above.
					_state2Index.Add(strArray[strArray.Length - 1], i);
				}

				string ext = Path.GetExtension(config.MotionPath);
				if (!string.IsNullOrEmpty(ext))
				{
					// With an extension, the path is used as configured minus that text, so
					// "Animation/hero/run.anim" gives "Animation/hero/run". No prefix is added.
					_motionPaths[i] = config.MotionPath.Replace(ext, string.Empty);
				}
				else
				{
					if (string.IsNullOrEmpty(config.AnimatorName))
					{
						// Grouped row: if row 0 has an AnimatorName and MotionPath "hero/idle",
						// prePath becomes "Animation/hero/", so a following row with "run" becomes
						// "Animation/hero/run".
						StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
						stringBuilder.Append(prePath);
						stringBuilder.Append(config.MotionPath);
						_motionPaths[i] = LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder);
					}
					else
					{
						// Rows that name an animator get only "Animation/" in front, so
						// "hero/idle" becomes "Animation/hero/idle".
						StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
						stringBuilder.Append("Animation/");
						stringBuilder.Append(config.MotionPath);
						_motionPaths[i] = LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder);
					}
				}

				_alwaysMotions[i] = config.AlwaysMotion == 1;
				if (!_alwaysMotions[i])
				{
					// The suffix is the row index, not a running count, so names stay unique but
					// may skip numbers. Always-motion rows get an empty name instead.
					_agentMotionNames[i] = string.Format("AgentAnimationClip_{0}", i);
					_notalwaysMotionCount++;
				}
				else
				{
					_agentMotionNames[i] = string.Empty;
				}
			}
		}

		/// <summary>
		/// 根据action name获得index
		/// </summary>
		public int GetIndex(string stateName)
		{
			int index = -1;
			// The second dictionary lookup returns the same value already held in index.
			if (_state2Index.TryGetValue(stateName, out index))
				return _state2Index[stateName];
			// Missing names are reported only outside release builds, but -1 is returned either
			// way.
			if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
				stringBuilder.Append("麻烦找战斗策划处理 配置表没有这个状态索引:");
				stringBuilder.Append(stateName);
				stringBuilder.Append(" 状态机名字：");
				stringBuilder.Append(animatorName);
				Debug.LogError(LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder));
			}
			return -1;
		}

		/// <summary>
		/// 身体动作路径
		/// </summary>
		public string FindMotionPath(string stateName)
		{
			int index = -1;
			if (_state2Index.TryGetValue(stateName, out index))
				return _motionPaths[index];
			if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
				stringBuilder.Append("麻烦找战斗策划理 配置表没有这个动作路径:");
				stringBuilder.Append(stateName);
				stringBuilder.Append(" 状态机名字：");
				stringBuilder.Append(animatorName);
				Debug.LogError(LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder));
			}
			return string.Empty;
		}

		// 代理路径
		public string FindAgentName(string stateName)
		{
			int index = -1;
			if (_state2Index.TryGetValue(stateName, out index))
				return _agentMotionNames[index];
			if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
				stringBuilder.Append("麻烦找战斗策划处理 配置表没有这个代理动作:");
				stringBuilder.Append(stateName);
				stringBuilder.Append(" 状态机名字：");
				stringBuilder.Append(animatorName);
				Debug.LogError(LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder));
			}
			return string.Empty;
		}

		/// <summary>
		/// 是否有这个动作
		/// </summary>
		public bool HadMotionKey(string stateName)
		{
			// Checks full names and short aliases alike, and never logs.
			return _state2Index.ContainsKey(stateName);
		}

		public bool IsAlwaysMotion(string stateName)
		{
			int index = -1;
			if (_state2Index.TryGetValue(stateName, out index))
				return _alwaysMotions[index];
			if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
			{
				StringBuilder stringBuilder = LuaInterface.StringBuilderCache.Acquire();
				stringBuilder.Append("麻烦找战斗策划处理 配置表没有这个常驻配置:");
				stringBuilder.Append(stateName);
				stringBuilder.Append(" 状态机名字：");
				stringBuilder.Append(animatorName);
				Debug.LogError(LuaInterface.StringBuilderCache.GetStringAndRelease(stringBuilder));
			}
			// Unknown states count as not always-motion.
			return false;
		}

		/// <summary>
		/// Number of rows whose AlwaysMotion is not 1, which are the rows given an agent clip name.
		/// </summary>
		public int GetNotalwaysMotionCount()
		{
			return _notalwaysMotionCount;
		}

		/// <summary>
		/// Returns the text after the last '.', so "Base.Run" gives "Run". A name without a dot
		/// gives the empty string.
		/// </summary>
		private string GetLastName(string cacheName)
		{
			string[] arr = cacheName.Split('.');
			if (arr == null || arr.Length == 1)
			{
				return string.Empty;
			}
			return arr[arr.Length - 1];
		}
	}
}
