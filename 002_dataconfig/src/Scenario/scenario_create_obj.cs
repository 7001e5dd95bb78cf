/*
 * Spawns and removes objects during a scenario, backed by the lazily created ScenarioObjMgr
 * registry. CreateObjAction resolves resId to a file, loads and instantiates it synchronously, and
 * registers the instance and its resource handle under keyId. It then places the instance and may
 * queue an animation. DeleltObjAction destroys the instance and unloads its handle by the same
 * key, and ClearAll does that for every key. DeleteSceneObjAction destroys a scene object by name,
 * outside the registry.
 */
using System;
using System.Collections.Generic;


using LuaInterface;

namespace Scenario
{
    public class ScenarioObjMgr
    {
        private static ScenarioObjMgr m_ins;

        private Dictionary<uint, ObjInfo> m_objDic;
        private Dictionary<uint, uint> m_objResUIDDic;
        private ScenarioObjMgr()
        {
            m_objDic = new Dictionary<uint, ObjInfo>();
            m_objResUIDDic = new Dictionary<uint, uint>();
        }

        /// <summary>
        /// Builds the manager on first use; later calls return the same instance.
        /// </summary>
        public static ScenarioObjMgr Instance()
        {
            if (m_ins == null)
            {
                m_ins = new ScenarioObjMgr();
                m_ins.init();
            }

            return m_ins;
        }

        private void init()
        {

        }
        /// <summary>
        /// Returns null when the prefab fails to load. For a key already registered, the instance
        /// is still returned but is not recorded, so DeleteObj never reaches it.
        /// </summary>
        public UnityEngine.GameObject CreateObjByPath(uint key, string path)
        {
            UnityEngine.GameObject obj = null;

            UnityEngine.Object prefab;
            // The returned handle is what DeleteObj later passes to Unload; it is kept only when
            // the prefab loaded.
            uint objResUID = Framework.GameKernel.ResourceMgr.LoadSync<UnityEngine.Object>(path, out prefab);
            if (prefab != null)
            {
                obj = UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;

                this.AddObj(key, path, obj, objResUID);
            }


            return obj;
        }

        public UnityEngine.GameObject CreateObjByResId(uint key, int resId)
        {

            string filePath = "";

            // An invalid config returns null before any load is attempted.
            dataconfig.ResConfig resConfig = Framework.GameKernel.GetDataCenter().GetResBinData().GetResConfigByID(resId);
            if (resConfig.Invalid())
            {
                return null;
            }
            else
            {
                filePath = resConfig.szResFile;

            }

            UnityEngine.GameObject obj = CreateObjByPath(key, filePath);


            return obj;
        }

        public void DeleteObj(uint key)
        {
            // Unknown keys are ignored, so deleting the same key twice does nothing the second
            // time.
            if (!m_objDic.ContainsKey(key))
            {
                return;
            }


            // The instance is destroyed and its handle released before the entry is dropped, after
            // which the key can be reused.
            ObjInfo val = m_objDic[key];
            UnityEngine.Object.Destroy(val.go);
            Framework.GameKernel.ResourceMgr.Unload(ref val.resUID);
            m_objDic.Remove(key);

        }

        /// <summary>
        /// A null instance or an existing key returns false, with a warning outside release builds;
        /// the first registration for a key wins.
        /// </summary>
        private bool AddObj(uint key, string path, UnityEngine.GameObject value, uint resUID)
        {
            if (value == null) { return false; }

            if (m_objDic.ContainsKey(key))
            {

                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                {
                    Debugger.LogWarning("ScenarioObjMgr warning. Key is all ready in dictionary. key:" + key);
                }
                return false;
            }

            ObjInfo theObj = new ObjInfo();
            theObj.path = path;
            theObj.go = value;
            theObj.resUID = resUID;
            m_objDic.Add(key, theObj);
            return true;
        }

        public void ClearAll()
        {
            // Keys are copied first so DeleteObj can remove entries without changing the
            // dictionary being enumerated.
            List<uint> keyList = new List<uint>();

            foreach (KeyValuePair<uint, ObjInfo> pair in m_objDic)
            {
                keyList.Add(pair.Key);
            }

            for (int i = 0; i < keyList.Count; ++i)
            {
                this.DeleteObj(keyList[i]);
            }
        }

        /// <summary>
        /// Per-key record: the spawned instance, its load path and the handle passed back to
        /// Unload.
        /// </summary>
        private struct ObjInfo
        {
            public string path;
            public UnityEngine.GameObject go;
            public uint resUID;
        }

    }

    public class CreateObjAction : BaseAction
    {
        /// <summary>
        /// When set, the object is parented to this actor, so pos and angle are local to it;
        /// otherwise they act as world values.
        /// </summary>
        public NS_Actor.IActor objOwner;
        public int resId;
        public string actionName;
        /// <summary>
        /// Key for the registry; DeleltObjAction must use the same value to remove this object.
        /// </summary>
        public uint keyId;

        public UnityEngine.Vector3 pos = UnityEngine.Vector3.zero;
        public UnityEngine.Vector3 angle = UnityEngine.Vector3.zero;


        public override void Start()
        {
            base.Start();

            UnityEngine.GameObject gameObj = ScenarioObjMgr.Instance().CreateObjByResId(keyId, resId);

            if (gameObj == null)
            {
                Finish();
                return;
            }

            if (objOwner != null)
            {
                gameObj.transform.parent = objOwner.gameObject.transform;
            }

            gameObj.transform.localPosition = pos;
            gameObj.transform.localEulerAngles = angle;
            // Scale is reset to one regardless of the prefab's own scale.
            gameObj.transform.localScale = UnityEngine.Vector3.one;

            //播放动特效动画

            if (actionName != null)
            {
                UnityEngine.Animation anim = Utility_GameObject.GetComponentInChild<UnityEngine.Animation>(gameObj);
                if (anim != null)
                {

                    // PlayQueued starts the clip after the animations already playing finish
                    // rather than cutting them off.
                    anim.PlayQueued(actionName);
                }
                else
                {
                    if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    {
                        Debugger.LogWarning("GameObject no " + typeof(UnityEngine.Animation).ToString() + " name of GameObject " + gameObj.name);
                    }
                }
            }

            Finish();
        }
    }

    //卸载场景创建的资源 
    public class UnloadResAction : BaseAction
    {
        public string path;
        public Type stype;
        public bool bNow;

        public override void Start()
        {
            base.Start();
            Finish();
        }
    }


    public class DeleltObjAction : BaseAction
    {
        public uint keyId;

        public override void Start()
        {
            base.Start();
            ScenarioObjMgr.Instance().DeleteObj(keyId);
            Finish();
        }
    }


    public class DeleteSceneObjAction : BaseAction
    {
        public string name;

        public override void Start()
        {
            base.Start();
            // GameObject.Find sees only active objects, so an inactive or missing match is simply
            // skipped.
            UnityEngine.GameObject obj = UnityEngine.GameObject.Find(name);
            if (obj != null)
            {
                UnityEngine.Object.Destroy(obj);
            }

            Finish();
        }
    }

}
