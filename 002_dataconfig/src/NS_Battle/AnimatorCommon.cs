using System.Collections.Generic;
using UnityEngine;

namespace NS_Battle
{
    /// <summary>
    /// 动作常量
    /// </summary>
    public static class AnimatorCommon
	{
		/// <summary>
		/// 动作文件所在的文件夹名
		/// </summary>
		public const string FOLDER_NAME = "AnimatorOverride";

		/// <summary>
		/// LRU默认容量
		/// </summary>
		public const int  LRU_CAPACITY = 10;

		/// <summary>
		/// LRU_k 默认容量
		/// </summary>
		public const int  LRU_K_CAPACITY = 10;

		/// <summary>
		/// LRU_k 历史缓存时间
		/// </summary>
		public const double LRU_K_CACHE_INTERVAL = 30;

		/// <summary>
		/// LRU_K 历史缓存次数
		/// </summary>
		public const int LRU_K_CACHE_COUNT = 2;

        /// <summary>
        /// 获得动作覆盖文件路径
        /// </summary>
        /// <param name="animatorName"></param>
        /// <returns></returns>
        public static string GetOverridePath(string animatorName)
        {
            // For example, "Hero" gives "AnimatorOverride/Hero_override".
            return FOLDER_NAME + "/" + animatorName + "_override";
        }

        /// <summary>
        /// 代理名到动画名的映射文件路径
        /// </summary>
        /// <param name="animatorName"></param>
        /// <returns></returns>
        public static string GetStateToMotionPath(string animatorName)
        {
            // For example, "Hero" gives "AnimatorOverride/Hero_map", the state-to-motion mapping
            // file.
            return FOLDER_NAME + "/" + animatorName + "_map";
        }

        //　缓存换语言时需要重新加载的clips
        public static Dictionary<string,AnimationClip> unLoadClip = new Dictionary<string, AnimationClip>();

    }
}
