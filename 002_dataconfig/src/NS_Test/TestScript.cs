/*
 * Debugging helpers held in a singleton that is created on first access to Instance and is not
 * tied to any scene object. Most methods find scene objects by path or tag, cache what they find
 * in fields, and then switch objects or components on or off. Other methods count every loaded
 * GameObject by name, change shader LOD or camera texture-streaming bias, or pass a patch check on
 * to BsPatchManager. The methods share only the cached fields, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace NS_Test
{
    public class TestScript
    {
        /// <summary>
        /// Set on the first read of Instance and then reused for the rest of the session.
        /// </summary>
        private static TestScript s_instance;

        public static TestScript Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new TestScript();
                }

                return s_instance;
            }
        }
        Bloom m_bloom;

        /// <summary>
        /// maxdict maps each GameObject name to how many loaded objects carry it, and mlst holds
        /// every name, duplicates included; both are filled by waterSet.
        /// </summary>
        Dictionary<string, int> maxdict = new Dictionary<string, int>();
        Dictionary<string, int> mcurdict = new Dictionary<string, int>();
        List<string> mlst = new List<string>();
        public void HideBloom(bool val)
        {
            // The Bloom lookup repeats on each call until a camera named "Main Camera" with a
            // Bloom component is found, and is then cached.
            if (m_bloom == null)
            {
                var t_go = GameObject.Find("Main Camera");
                if (t_go != null)
                {
                    m_bloom = t_go.GetComponent<Bloom>();
                }
            }
            if (m_bloom != null)
            {
                Debug.LogWarning("BloomBloom");
            }
        }
        private Transform[] lightGrp;
        private GameObject gky;
        private GameObject sc;
        public void VisibleLight(int val)
        {
            //val>光源索引就显示  0 /1  /2  
            //val =4  skybox显示
            //val = -1  场景显示,其他模型不显示
            if (lightGrp == null)
            {
                GameObject lgo = GameObject.Find("Scene/light");
                if (lgo != null)
                {
                    lightGrp = new Transform[lgo.transform.childCount];
                    for (int i = 0; i < lgo.transform.childCount; i++)
                    {
                        lightGrp[i] = lgo.transform.GetChild(i);
                    }
                }
            }
            if (lightGrp != null)
            {
                // Child i is shown only while val > i, so val = 2 shows children 0 and 1 and hides
                // the rest, and val = 0 or below hides every light.
                for (int i = 0; i < lightGrp.Length; i++)
                {
                    lightGrp[i].gameObject.SetActive(val > i);
                }
            }
            if (gky == null)
            {
                gky = GameObject.Find("Scene/ENV01_Skybox");
            }

            if (gky != null)
            {
                // The skybox needs val >= 4, one step past the three light slots.
                gky.SetActive(val > 3);
            }
            if (sc == null)
            {
                sc = GameObject.Find("Scene");
            }
            if (sc != null)
            {
                // The whole scene is hidden only for val <= -2, which also hides the lights and
                // skybox inside it.
                sc.SetActive(val > -2);
            }
        }


        private Transform TreeGrp;
        public void Tree(int val)
        {
            // Shader passes with a LOD above val are not used, so lower values drop the heavier
            // shaders globally.
            Shader.globalMaximumLOD = val;
        }

        private GameObject effectGo;
        private GameObject waterGo;
        public void waterSet(int val)
        {
            // FindObjectsOfTypeAll also returns inactive objects and loaded prefabs that are not
            // in any scene.
            var oall = Resources.FindObjectsOfTypeAll(typeof(GameObject)) as GameObject[];
            // Counting runs only when more than 10000 objects are loaded and maxdict is still
            // empty, so the snapshot is taken at most once. For example, three objects named
            // "Cube" give maxdict["Cube"] = 3 and three "Cube" entries in the sorted mlst.
            if (oall.Length > 10000 && maxdict.Count < 1)
            {
                foreach (var o in oall)
                {
                    mlst.Add(o.name);
                    if (!maxdict.ContainsKey(o.name))
                    {
                        maxdict[o.name] = 0;
                    }
                    maxdict[o.name] += 1;
                }
                mlst.Sort();
            }
        }

        public void testAtlas(string name)
        {
            var tgo = GameObject.Find("uiroot_wl/Camera/" + name);
            if (tgo != null)
            {
                string str = "";
                // GetComponentsInChildren includes the root object but skips inactive children by
                // default. Each widget adds its name once, whether it matched through its material
                // or its texture, and ends with "==== ".
                var  widgets = tgo.GetComponentsInChildren<UIWidget>();
                for (int i = 0; i < widgets.Length; i++)
                {
                    bool hasmat = false;
                    if (widgets[i].material != null)
                    {
                        hasmat = true;
                        str += " name:" + widgets[i].name;
                        str += " mat: " + widgets[i].material.name;
                        if (widgets[i].material.mainTexture != null)
                        {
                            str += " tex:" + widgets[i].material.mainTexture.name;
                        }

                    }
                    if (widgets[i].mainTexture != null)
                    {
                        if (!hasmat)
                        {
                            str += " name:" + widgets[i].name;
                        }
                        str += "  mainTex:" + widgets[i].mainTexture.name;
                    }
                    str += "==== ";
                }

                // The string is reset before the UITexture pass, so only texture entries are
                // gathered from here on.
                str = "";
                var texs = tgo.GetComponentsInChildren<UITexture>();
                for (int i = 0; i < texs.Length; i++)
                {
                    if (texs[i].mainTexture != null)
                    {
                        str += " name:" + texs[i].name + "  tex:" + texs[i].mainTexture.name;
                    }
                }

            }
        }

        public void  testSetCamerStreamingController(float smpb)
        {
            GameObject gameObject = GameObject.FindGameObjectWithTag("MainCamera");
            // A StreamingController is added only when the camera has none, so repeated calls
            // reuse one component and only change its bias.
            var  sc = gameObject.gameObject.GetComponent(typeof(StreamingController)) as StreamingController;
            if (sc == null)
            {
                sc = gameObject.gameObject.AddComponent(typeof(StreamingController)) as StreamingController;
            }
            sc.streamingMipmapBias = smpb;

            // The third-person hall camera gets the same bias value, so both cameras stream
            // mipmaps alike.
            var  tcHall = ThirdPersonCameraHall.GetThirdPersonCamera();
            var  sc2 = tcHall.gameObject.GetComponent(typeof(StreamingController)) as StreamingController;
            if (sc2 == null)
            {
                sc2 = tcHall.gameObject.AddComponent(typeof(StreamingController)) as StreamingController;
            }
            sc2.streamingMipmapBias = smpb;
        }

        public void testRemoveCamerPostComponents()
        {
            //Main Camera
            GameObject gameObject = GameObject.FindGameObjectWithTag("MainCamera");
            var components = gameObject.gameObject.GetComponents<Component>();
            foreach (var c in components)
            {
                Debug.Log("================>" + c.GetType());
                // The exact type is compared, so subclasses of these components are logged but
                // stay enabled.
                if (c.GetType() == typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer))
                {
                    (c as PostProcessLayer).enabled = false;
                }
                if (c.GetType() == typeof(PostProcessVolume))
                {
                    (c as PostProcessVolume).enabled = false;
                }
                if (c.GetType() == typeof(Cinemachine.CinemachineBrain))
                {
                    (c as Cinemachine.CinemachineBrain).enabled = false;
                }
            }

            // The same pass runs on the third-person hall camera, which can hold its own
            // post-processing and Cinemachine components.
            var  hcam= ThirdPersonCameraHall.GetThirdPersonCamera();
            var components2 = hcam.GetComponents<Component>();
            foreach (var c in components2)
            {
                Debug.Log("================>" + c.GetType());
                if (c.GetType() == typeof(UnityEngine.Rendering.PostProcessing.PostProcessLayer))
                {
                    (c as PostProcessLayer).enabled = false;
                }
                if (c.GetType() == typeof(PostProcessVolume))
                {
                    (c as PostProcessVolume).enabled = false;
                }
                if (c.GetType() == typeof(Cinemachine.CinemachineBrain))
                {
                    (c as Cinemachine.CinemachineBrain).enabled = false;
                }
            }
        }

        /// <summary>
        /// 热更新方式
        /// </summary>
        public void testCheckBsdiffFilesWithThread()
        {
            Debug.Log("================> testCheckBsdiffFilesWithThread");
            BsPatchManager.CheckBsdiffFilesWithThread();
        }

        /// <summary>
        /// 强制更新方式
        /// </summary>
        public void testCheckBsdiffFiles()
        {
            Debug.Log("================> testCheckBsdiffFiles");
            BsPatchManager.CheckBsdiffFiles();
        }
    }
}
