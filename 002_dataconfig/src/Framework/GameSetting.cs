/*
 * Holds game-wide settings behind a lazily created singleton: screen sleep and frame rate at
 * startup, a performance level, a distortion level that also toggles the hall camera's grab render
 * texture, and a key-value store. The store is the static Dic, so every GameSetting object shares
 * one set of entries. Enum keys are cast to uint, so the enum and uint overloads of SetValue and
 * GetValue read and write the same entries. The frame constants are read only when InitSetting
 * runs, so changing them afterwards has no effect until it runs again.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Security.Cryptography;

using GameObject = UnityEngine.GameObject;

namespace Framework
{
    /// <summary>
    /// 游戏相关的设置
    /// </summary>
    public class GameSetting
    {
        #region singel

        private static GameSetting instance;
        /// <summary>
        /// Creates the object on the first read; every later read returns that same object.
        /// </summary>
        public static GameSetting Instance {
            get {
                if(instance == null) {
                    instance = new GameSetting();
                }
                return instance;
            }
        }

        #endregion

        public static int DEVICEFRAME = 30;
        public static int EDITFRAME = 60;
        /// <summary>Close shadows only: the shadow near offset changes at once, without the lerp.</summary>
        public static bool isCloseShadow;
        public static Dictionary<uint, object> Dic = new Dictionary<uint, object>();

        float performanceValue = 1;

        private ENUM_PERFORMANCE_SET ePerformanceValue = ENUM_PERFORMANCE_SET.TOPSPEED;

        private ENUM_DISTORT edistor = ENUM_DISTORT.CLOSE;
        
        /// <summary>
        /// Turns off screen sleep, then picks the target frame rate by platform: Android and iPhone
        /// players get DEVICEFRAME (30 by default), and every other platform, the editor included,
        /// gets EDITFRAME (60).
        /// </summary>
        public void InitSetting() {
            // close screen sleep
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
            RuntimePlatform platform = Application.platform;
            if (platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer)
            {
                Application.targetFrameRate = DEVICEFRAME;
                return;
            }
            Application.targetFrameRate = EDITFRAME;
        }


        public void SetPerformanceValue(int value) {
            try {
                ePerformanceValue = (ENUM_PERFORMANCE_SET)value;
            } catch (Exception) {
                ePerformanceValue = ENUM_PERFORMANCE_SET.TOPSPEED;
            }
        }

        public bool IsPrefectPerformance() {
            return ePerformanceValue == ENUM_PERFORMANCE_SET.PERFECT;
        }

        /// <summary>
        /// Order matters here: the requested level is stored first, then forced to CLOSE by the
        /// hardware check, and only then passed to the camera, so the camera and GetDistortLevel
        /// both see the final value.
        /// </summary>
        public void SetDistort(int value) {
            try {
                edistor = (ENUM_DISTORT)value;
            } catch (Exception) {
                edistor = ENUM_DISTORT.CLOSE;
            }

            if (GameKernel.GetHardwareMgr().IsIOSAndBelowIphone6())
            {
                edistor = ENUM_DISTORT.CLOSE;
            }

            // The grab render texture is switched only when an object named MainCamera exists and
            // the hall camera instance is set; otherwise the level is stored but no camera
            // changes.
            if (GameObject.Find("MainCamera") != null)
            {
                ThirdPersonCameraHall cCameraCtrl = ThirdPersonCameraHall._instance;
                if (cCameraCtrl != null)
                {
                    cCameraCtrl.EnableGrabRenderTexture(edistor == ENUM_DISTORT.DISTORT);
                }
            }
        }

        public ENUM_DISTORT GetDistortLevel() {
            return edistor;
        }        

        #region custom set/get value

        // set settings
        public void SetValue(ENUM_SETTING_KEYS sKey,object value)
        {
            // Overwrites an existing entry or adds a new one, so a key never appears twice; the
            // value is stored as object, which boxes value types.
            uint key = (uint)sKey;

            if(Dic.ContainsKey(key))
            {
                Dic[key] = value;
            }
            else
            {
                Dic.Add(key, value);
            }
        }

        public void SetValue(uint key, object value)
        {
            if (Dic.ContainsKey(key))
            {
                Dic[key] = value;
            }
            else
            {
                Dic.Add(key, value);
            }
        }

        /// <summary>
        /// The default comes back only when the key is absent. A stored value of another type makes
        /// the cast throw: an int 5 read as float raises InvalidCastException rather than
        /// converting.
        /// </summary>
        public T GetValue<T>(ENUM_SETTING_KEYS sKey, T defult = default(T))
        {
            uint key = (uint)sKey;
            if (Dic.ContainsKey(key))
            {
                T result = (T)Dic[key];
                return result;
            }
            else
            {
                return defult;
            }

        }

        public T GetValue<T>(uint key, T defult = default(T))
        {
            if (Dic.ContainsKey(key))
            {
                T result = (T)Dic[key];
                return result;
            }
            else
            {
                return defult;
            }

        }

        /// <summary>
        /// Returns the stored object without a cast, so a null stored under the key comes back as
        /// null, not as the default.
        /// </summary>
        public object GetValue(ENUM_SETTING_KEYS sKey, object defult = null)
        {
            uint key = (uint)sKey;
            if (Dic.ContainsKey(key))
            {
                return Dic[key];
            }
            else
            {
                return defult;
            }

        }

        public object GetValue(uint key, object defult = null)
        {
            if (Dic.ContainsKey(key))
            {
                return Dic[key];
            }
            else
            {
                return defult;
            }

        }

        #endregion
    }
}
