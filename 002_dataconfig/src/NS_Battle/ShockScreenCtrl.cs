/*
 * Shakes the camera by turning on named shake objects under a CameraEffect node attached to
 * "MainCamera", and each frame feeds the active object's local position and rotation to
 * ThirdPersonCameraHall. AddShock arms a slot by shock type with a start time and duration, and
 * RemoveShock ends it by id. Update finishes expired slots and, when a refresh is pending, starts
 * the lowest-indexed armed slot. Only one shake object is applied at a time, tracked by m_index,
 * and a lower index takes priority. Update must run every frame for shocks to expire and for
 * offsets to reach the camera.
 */
using Framework;
using System;
using UnityEngine;

namespace NS_Battle
{
    public class ShockScreenCtrl
    {
        private GameObject  m_cameraObject = null;
        private GameObject  m_shakeObject  = null;
        private string[]    m_finalNameGrp = null;

        private Vector3     m_startAngles  = Vector3.zero;

        private ThirdPersonCameraHall m_tpcm = null;

        /// <summary>
        /// One slot per shock name. id lets RemoveShock find the slot again, and lastTime is the
        /// slot's duration in seconds.
        /// </summary>
        public class ShockData
        {
            public uint id = 0;
            public float beginTime = 0.0f;
            public float lastTime = 0.0f;
            public eShockState state = eShockState.eNone;
            public GameObject shakeObject = null;
            public string strShockName = "";
        }
        public enum eShockState
        {
            eNone   = 0,
            eReady  = 1,
            eStart  = 2,
        }

        /// <summary>
        /// The first three names also get directional variants; the last name has only its plain
        /// form.
        /// </summary>
        private string[] m_fileNameGrp =
        {
            "BigShake",
            "MidShake",
            "SmallShake",
            "LongShake",
        };

        private ShockData[] m_shock;

        private string[] m_dirNameGrp =
        {
            "Up2Down",
            "UpperRight2LowerLeft",
            "Right2Left",
            "LowerRight2UpperLeft",
            "Down2Up",
            "LowerLeft2UpperRight",
            "Left2Right",
            "UpperLeft2LowerRight",
        };

        public ShockScreenCtrl()
        {
            InitFinalNameGrp();
            // Creates one slot per combined name, 28 in all, each with a 1.5 second default
            // duration.
            m_shock = new ShockData[m_finalNameGrp.Length];
            for (int i = 0; i < m_shock.Length; ++i)
            {
                m_shock[i] = new ShockData();
                m_shock[i].strShockName = m_finalNameGrp[i];
                m_shock[i].lastTime = 1.5f;
            }
        }

        private string m_prefabsPath = "Prefabs/Camera/CameraEffect";
        private int m_index = -1;
        private bool m_bRefreshShock = false;

        public GameObject CameraObject
        {
            get
            {
                if (null == m_cameraObject)
                {
                    Init();
                }
                return m_cameraObject;
            }
        }

        public string PrefabsPath
        {
            get
            {
                return m_prefabsPath;
            }
        }

        private static ShockScreenCtrl ms_shockScreenCtrl = null;
        public static ShockScreenCtrl Instance
        {
            get
            {
                if (null == ms_shockScreenCtrl)
                {
                    ms_shockScreenCtrl = new ShockScreenCtrl();
                }
                return ms_shockScreenCtrl;
            }
        }

        // 将不同的方向名与文件名组合，以确定所有震动名
        void InitFinalNameGrp()
        {
            // With 4 file names, 3 of which take the 8 directions, the count is 4 + 3 * 8 = 28.
            // Slots 0–3 hold the plain names. Directional names go to 4 + (3 - i - 1) * 8 + j, so
            // SmallShake_* fills 4–11, MidShake_* fills 12–19 and BigShake_* fills 20–27.
            int staticDataCount = m_fileNameGrp.Length - 1;
            int finalNameGrpCount = m_fileNameGrp.Length + staticDataCount * m_dirNameGrp.Length;
            m_finalNameGrp = new string[finalNameGrpCount];
            for (int i = 0; i < m_fileNameGrp.Length; ++i)
            {
                m_finalNameGrp[i] = m_fileNameGrp[i];
                if (i >= staticDataCount)
                {
                    continue;
                }
                for (int j = 0; j < m_dirNameGrp.Length; ++j)
                {
                    int index = m_fileNameGrp.Length + (staticDataCount - i - 1) * m_dirNameGrp.Length + j;
                    m_finalNameGrp[index] = m_fileNameGrp[i] + "_" + m_dirNameGrp[j];
                }
            }
        }

        void Init()
        {
            m_cameraObject = GameObject.Find("MainCamera");
            if (null == m_cameraObject)
            {
                return;
            }
            Transform trans = m_cameraObject.transform.Find("CameraEffect");
            if (null == trans)
            {
                UnityEngine.Object prefab = null;
                uint uid = GameKernel.ResourceMgr.LoadSync(m_prefabsPath, out prefab);
                GameObject cameraEffect = (GameObject)UnityEngine.Object.Instantiate(prefab);
                if(cameraEffect == null)
                {
                    return;
                }
                // The component keeps the resource uid returned by LoadSync on the instantiated
                // effect object.
                cameraEffect.AddComponent<Best.LuaDestroyBundle>().resUID = uid;
                cameraEffect.name = UtilTool.RemoveCloneString(cameraEffect.name);
                cameraEffect.transform.parent = m_cameraObject.transform;
                trans = cameraEffect.transform;
            }
            m_tpcm = ThirdPersonCameraHall._instance;
            // Resets every slot to eNone and binds its shake object by child name. A slot whose
            // child is missing keeps a null object and shakes nothing.
            for (int i = 0; i < m_shock.Length; ++i)
            {
                m_shock[i].state = eShockState.eNone;
                m_shock[i].strShockName = m_finalNameGrp[i];
                Transform child = trans.transform.Find(m_finalNameGrp[i]);
                if (child != null)
                {
                    m_shock[i].shakeObject = child.gameObject;
                }
            }
        }

        // 震动
        void Shock(int ShockType)
        {
            if (null == CameraObject)
            {
                return;
            }
            // Replaces the current shake when nothing is playing or the new type's index is not
            // higher. For example, with 20 playing, type 5 takes over and type 25 does not. The
            // refresh flag is cleared either way.
            if(ShockType <= m_index || m_index < 0)
            {
                m_index = ShockType;
                this.m_shakeObject = m_shock[ShockType].shakeObject;
                if (this.m_shakeObject != null)
                {
                    // Turning the object off and then on restarts it even if it was already
                    // active. Its starting rotation is saved as the baseline for the angle deltas.
                    this.m_shakeObject.SetActive(false);
                    this.m_shakeObject.SetActive(true);
                    m_startAngles = this.m_shakeObject.transform.localEulerAngles;
                }
            }
            m_bRefreshShock = false;
        }

        void FinishShock(int shockTpye)
        {
            if (shockTpye < 0 || shockTpye >= m_shock.Length)
            {
                return;
            }
            // CheckRefresh runs before m_index is cleared. Finishing the current shock or a
            // higher-priority one then makes Update choose again among the remaining armed slots.
            CheckRefresh(shockTpye);
            if (m_index == shockTpye)
            {
                if (m_shakeObject)
                {
                    m_shakeObject.SetActive(false);
                }
                this.m_shakeObject = null;
                m_index = -1;
            }
            m_shock[shockTpye].state = eShockState.eNone;
        }

        // 当结束旧的震动 开始新的震动时 要刷新震动，否则会使新震动卡顿
        void CheckRefresh(int index)
        {
            // A refresh is needed when nothing plays or the given index ranks at or above the
            // current one.
            if (m_index == -1 || index <= m_index)
            {
                m_bRefreshShock = true;
            }
        }

        public void RemoveShock(uint id)
        {
            // Only the first slot with a matching id is finished. Ids start at 0 and stay on a
            // slot after it finishes, so an id lookup hits the lowest-indexed slot carrying that
            // id.
            for (int ix = 0; ix < m_shock.Length; ++ix)
            {
                if (m_shock[ix].id != id)
                {
                    continue;
                }
                FinishShock(ix);
                break;
            }
        }
        // 震动
        public void AddShock(uint id, int shockType, float durationTime = 1.5f)
        {
            if (null == CameraObject)
            {
                return;
            }
            if (shockType >= 0 && shockType < m_shock.Length)
            {
                // Adding the same type again overwrites its id and restarts its timer.
                m_shock[shockType].id = id;
                m_shock[shockType].beginTime = Time.time;
                m_shock[shockType].lastTime = durationTime;
                m_shock[shockType].state = eShockState.eStart;
            }
            CheckRefresh(shockType);
        }

        public void Update()
        {
            float now = Time.time;
            for (int i = 0; i < m_shock.Length; ++i)
            {
                if (m_shock[i].state != eShockState.eStart)
                {
                    continue;
                }
                // For example, a shock that began at 10.0 with duration 1.5 finishes on the first
                // Update after 11.5.
                if (m_shock[i].beginTime + m_shock[i].lastTime < now)
                {
                    FinishShock(i);
                }
                else if (m_bRefreshShock)
                {
                    // Slots are scanned in ascending order and Shock clears the flag, so the
                    // lowest-indexed armed slot is the one that starts.
                    Shock(i);
                }
            }

            UpdateCameraPos();
            UpdateCameraAngles();
        }

        private void UpdateCameraPos()
        {
            if(null != m_shakeObject && null != m_tpcm)
            {
                Vector3 tmp = m_shakeObject.transform.localPosition;
                // The shake object's local position is added to the camera as a delta on every
                // frame.
                m_tpcm.AddDetlaPos(tmp);
            }
        }

        private void UpdateCameraAngles()
        {
            if (null != m_shakeObject && null != m_tpcm)
            {
                // Only the rotation change since the shock started is applied, and a zero change
                // is skipped.
                Vector3 tmp = m_shakeObject.transform.localEulerAngles - m_startAngles;
                if(tmp != Vector3.zero)
                {
                    m_tpcm.AddDetlaAngles(tmp);
                }
            }
        }
    }
}
