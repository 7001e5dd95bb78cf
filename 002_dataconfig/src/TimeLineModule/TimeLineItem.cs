/*
 * Wraps one instantiated timeline prefab and its PlayableDirector. Init finds the director and
 * indexes the optional TimeLineData by track name. It then hands the director to the timeline
 * camera and walks the root tracks to rebind them. Tracks are bound either to scene objects found
 * by path or, where the data matches, to freshly instantiated actor models. Play, Paused, Stop and
 * SkipTimeLine drive the director and mPlayState. The director's stopped event notifies Lua and
 * the messenger, removes the item from TimeLineCtrl and resets the main camera. Dispose restores
 * scales and destroys the prefab.
 */
using NS_Battle;
using System;
using System.Collections.Generic;
using Best;
using Cinemachine;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace TimeLineModule
{
    public class TimeLineItem : IDisposable
    {
        public string Name;
        public PlayableDirector Director { get; private set; }
        /// <summary>
        /// Once this is Stop, Play no longer starts the director.
        /// </summary>
        public TimeLineState mPlayState { get; private set; }//these Paused Stop indecate true finished.

        /// <summary>
        /// Maps an original bound object to its instantiated model. Each object is cloned once even
        /// when several tracks are bound to it.
        /// </summary>
        private Dictionary<UnityEngine.GameObject, UnityEngine.GameObject> timelineObj2HeroInstanceDict = new Dictionary<UnityEngine.GameObject, UnityEngine.GameObject>();

        private bool SyncAnimator;

        private Transform CameraOldParent;

        private bool cameraFlag;

        private Animator camAnimator;
        private Animation camAnimation;

        private TimeLineData InfoData;

        private Dictionary<string, TrackData> TrackDataDic;

        /// <summary>
        /// Dispose resets each of these Transforms to a localScale of Vector3.one.
        /// </summary>
        private List<Transform> changeScaleList;

        private GameObject timelineObj;

        /// <summary>
        /// Static and shared by all items, so the brain is added to Camera.main only once.
        /// </summary>
        static CinemachineBrain cinemachineBrain;
        TimelineCamera timelineCamera;

        public TimeLineItem()
        {
            mPlayState = TimeLineState.None;
        }

        public void Init(GameObject assetGo, TimeLineData data = null)
        {
            if (cinemachineBrain == null)
                cinemachineBrain = NGUITools.AddMissingComponent<Cinemachine.CinemachineBrain>(Camera.main.gameObject);

            if (assetGo != null)
            {
                Director = assetGo.GetComponentInChildren<PlayableDirector>();
            }

            // On the failure path the state becomes Stop, so Play refuses to start and no stopped
            // listener is attached.
            if (assetGo == null || Director == null || null == Director.playableAsset)
            {
                //容错控制,找不到对应TL就报错并且返回.
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    LuaInterface.Debugger.LogError("timeline资源出问题，请检查");

                mPlayState = TimeLineState.Stop;
                return;
            }

            CameraSet.Instance.ClearLayerCull();
            timelineObj = assetGo;
            //过场动画检车timeline的prefab里是否有camera
            //只有美术操作失误，才可能有camera
            if (timelineObj.GetComponentInChildren<Camera>() != null)
            {
                if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                    Debug.LogError("过场动画Timeline里不允许挂Camera组件！请联系对应美术解决！name=" + timelineObj.name);
            }

            Name = assetGo.name;
            InfoData = data;

            //listeners
            Director.stopped += OnStopped;

            TrackDataDic = new Dictionary<string, TrackData>();
            changeScaleList = new List<Transform>();
            SyncAnimator = true;

            // Must run before the track loop, because every branch looks tracks up by name.
            InitTimeLineData();

            timelineCamera = ThirdPersonCameraHall.GetThirdPersonCamera().GetTimelineCamera(true);

            // Blend styles are set only when data is supplied; otherwise the camera keeps its own
            // settings.
            if (InfoData != null)
                timelineCamera.SetBlendState(InfoData.StartBlendSytle, InfoData.EndBlendSytle);

            timelineCamera.Start(Director);

            // Animation tracks go to HandleAnimationTrack before the name check below, which does
            // its own lookup. Tracks with no entry in TrackDataDic skip the other handlers.
            foreach (var track in (Director.playableAsset as TimelineAsset).GetRootTracks())
            {
                //遍历一级track，判断是否属于AnimationTrack类型
                if (track.GetType() == typeof(AnimationTrack))
                {
                    //遍历AnimationTrack及其子物体的子物体
                    HandleAnimationTrack(track);
                }

				//不涉及lua行为轨道结果跳出
                if (!TrackDataDic.ContainsKey(track.name))
					continue;
				
                //遍历Acivation轨道
                if (track.GetType() == typeof(ActivationTrack))
                {
                    // Activation tracks reach this point only when they have an entry, so they are
                    // rebound only then.
                    HandleGameObjectTrack(track);
                }
                //遍历GroupTrack,里面包含多个轨道
                else if (track.GetType() == typeof(GroupTrack))
                {
                    // Always true here because of the continue above.
                    if (TrackDataDic.ContainsKey(track.name))
                    {
                        var trackData = TrackDataDic[track.name];
                        if (trackData.IsMatch())
                        {
                            // Child tracks are paired with ActorDatas by position: the first child
                            // gets ActorDatas[0], the second ActorDatas[1]. ActorDatas therefore
                            // needs at least as many entries as there are child tracks.
                            int count = 0;
                            foreach (var t in track.GetChildTracks())
                            {
                                ReplaceModel(t, trackData.ActorDatas[count]);
                                count++;
                            }
                            track.muted = false;
                        }
                        else
                        {
                            //如果group内元素不匹配,隐藏group下所有track
                            track.muted = true;
                            // On a mismatch, the bound objects of the animation and activation
                            // children are hidden as well as the group being muted. Other child
                            // track types are left alone.
                            foreach (var t in track.GetChildTracks())
                            {
                                if (t.GetType() == typeof(AnimationTrack))
                                {
                                    var actor = Director.GetGenericBinding(t) as Animator;
                                    if (actor != null)
                                    {
                                        actor.gameObject.SetActive(false);
                                    }
                                }
                                else if (t.GetType() == typeof(ActivationTrack))
                                {
                                    var actor = Director.GetGenericBinding(t) as GameObject;
                                    if (actor != null)
                                    {
                                        actor.SetActive(false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary> 处理AnimationTrack及其子物体的子物体逻辑 </summary>
        private void HandleAnimationTrack(TrackAsset track)
        {
            if (!TrackDataDic.ContainsKey(track.name))
            {
                return;
            }

            // The binding may be an Animator or a GameObject. It is resolved to a GameObject so it
            // can be hidden below.
            var timelineBinding = Director.GetGenericBinding(track);
            GameObject timelineBindObj = timelineBinding is Animator ? (timelineBinding as Animator).gameObject : timelineBinding as GameObject;
            TrackData trackData = TrackDataDic[track.name];
            // A matching entry swaps in actor models positionally and skips the path lookup.
            if (trackData.IsMatch())
            {
                int count = 0;
                foreach (var t in track.GetChildTracks())
                {
                    ReplaceModel(t, trackData.ActorDatas[count]);
                    count++;
                }
                return;
            }

            //不匹配时按配置的路径查找物体,并在其上挂载Animator绑定到track
            for (int i = 0; i < trackData.ActorDatas.Length; i++)
            {
                    // Each path that resolves rebinds the same track, so the last one found wins.
                    // For example, if paths A and B both exist, the track ends up on B.
                    if (!string.IsNullOrEmpty(trackData.ActorDatas[i].GoPath))
                    {
                        GameObject go = GameObject.Find(trackData.ActorDatas[i].GoPath);
                        if (go != null)
                        {
                            //在匹配的GameObject上动态挂载Animator
                            Director.SetGenericBinding(track, NGUITools.AddMissingComponent<Animator>(go));
                            // Hides the prefab's own object so it does not show next to the scene
                            // object now driven by the track.
                            if (timelineBindObj != null)
                            {
                                timelineBindObj.SetActive(false);
                            }
                        }
                        else if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            LuaInterface.Debugger.Log("找不到设置的物体：" + trackData.ActorDatas[i].GoPath);
                    }
            }
        }

        /// <summary> 处理Activation轨道逻辑 </summary>
        private void HandleGameObjectTrack(TrackAsset track)
        {
            //GameObject物体显示和隐藏轨道
            if (TrackDataDic.ContainsKey(track.name))
            {
                TrackData trackData = TrackDataDic[track.name];
                for (int i = 0; i < trackData.ActorDatas.Length; i++)
                {
                    if (!string.IsNullOrEmpty(trackData.ActorDatas[i].GoPath))
                    {
                        // GameObject.Find returns only active objects. As in HandleAnimationTrack,
                        // the last path found becomes the binding.
                        GameObject go = GameObject.Find(trackData.ActorDatas[i].GoPath);
                        if (go != null)
                        {
                            Director.SetGenericBinding(track, go);
                        }
                        else if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
                            LuaInterface.Debugger.Log("找不到设置的物体：" + trackData.ActorDatas[i].GoPath);
                    }
                }
            }
        }

        /// <summary>
        /// 根据 InfoData 填充 TrackDataDic
        /// </summary>
        private void InitTimeLineData()
        {
            // Without data the dictionary stays empty and every track keeps its prefab binding.
            // Duplicate track names keep the later entry.
            if (InfoData != null && InfoData.TrackArray != null && InfoData.TrackArray.Length > 0)
            {
                for (int i = 0; i < InfoData.TrackArray.Length; i++)
                {
                    //以track名为key
                    TrackDataDic[InfoData.TrackArray[i].Name] = InfoData.TrackArray[i];
                }
            }
        }
        /// <summary>
        /// 替换模型
        /// </summary>
        /// <param name="track">需要被替换的track</param>
        /// <param name="data">原定义的track信息</param>
        private void ReplaceModel(TrackAsset track, TimeLineActorData data)
        {
            // Holds the bound Animator, despite the name. The track must be bound to an Animator
            // or a GameObject, or the fallback below dereferences null.
            var director = Director.GetGenericBinding(track) as Animator;
            //默认理解 track 多数情况下直接绑定Animator,特殊情况下会绑定Aimator的父物体
            Transform oriTransform;
            if (director == null)
            {
                oriTransform = (Director.GetGenericBinding(track) as GameObject).transform;
            }
            else
            {
                oriTransform = director.transform;
            }

            //模型资源数据
            var actor = data.GetActor();

            // If there is no actor, the track keeps its binding and the original stays visible.
            if (actor != null)
            {
                // Clones only the Animator's GameObject from the actor's object, at most once per
                // original.
                if (!timelineObj2HeroInstanceDict.ContainsKey(oriTransform.gameObject))
                {
                    var newGo = GameObject.Instantiate(actor.GetObject().transform.GetComponentInChildren<Animator>().gameObject);

                    // Enables every renderer on the copy.
                    RefreshRenderer(newGo, true);

                    // Takes the original's parent, world position, rotation and local scale, so
                    // the copy stands where the prefab object stood.
                    newGo.transform.parent = oriTransform.parent;

                    newGo.transform.position = oriTransform.position;

                    newGo.transform.rotation = oriTransform.rotation;

                    newGo.transform.localScale = oriTransform.localScale;

					//裁剪模式调整
                    newGo.GetComponentInChildren<Animator>().cullingMode = AnimatorCullingMode.AlwaysAnimate;

                    // Caches the copy for the next track bound to the same original.
                    timelineObj2HeroInstanceDict[oriTransform.gameObject] = newGo;


                }
                var setGo = timelineObj2HeroInstanceDict[oriTransform.gameObject];

                // Runs on every call, including for cached copies. It removes NS_Actor.AmoralCore
                // and zeroes resUID on each LuaDestroyBundle in the copy.
                var anAmoralCore = setGo.transform.GetComponentInChildren<NS_Actor.AmoralCore>();
                var llbs = setGo.transform.GetComponentsInChildren<LuaDestroyBundle>();
                if (llbs != null)
                {
                    for (int i = 0; i < llbs.Length; ++i)
                    {
                        llbs[i].resUID = 0;
                    }
                }
                if (anAmoralCore != null)
                {
                    UnityEngine.Object.DestroyImmediate(anAmoralCore);
                }

                var animator = setGo.transform.GetComponentInChildren<Animator>();

                // Animation tracks bind the Animator and activation tracks bind its GameObject.
                // Any other track type keeps its binding, but the original is still hidden.
                if (track.GetType() == typeof(AnimationTrack))
                {
                    Director.SetGenericBinding(track, animator);
                }
                else if (track.GetType() == typeof(ActivationTrack))
                {
                    Director.SetGenericBinding(track, animator.gameObject);
                }
                oriTransform.gameObject.SetActive(false);
            }
        }
        private void RefreshRenderer(GameObject obj, bool bVisible)
        {
            Renderer[] rens = obj.GetComponentsInChildren<Renderer>();

            foreach (var r in rens)
            {
                r.enabled = bVisible;
            }
        }
        /// <summary>
        /// 继续播放
        /// </summary>
        public void Play()
        {
            // A failed Init, Stop or SkipTimeLine leaves the state at Stop, and Play then does
            // nothing.
            if (Director != null && mPlayState != TimeLineState.Stop)
            {
                Director.Play();
                mPlayState = TimeLineState.Playing;
            }
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void Paused()
        {
            if (Director != null)
            {
                Director.Pause();
                mPlayState = TimeLineState.Paused;
            }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            if (Director != null)
            {
                Director.Stop();
                mPlayState = TimeLineState.Stop;
            }
        }

        /// <summary>
        /// 跳至timeline结尾
        /// </summary>
        public void SkipTimeLine()
        {
            if (Director != null)
            {
                // Jumps to the end and marks the state Stop without calling Director.Stop. This
                // also blocks a later Play.
                Director.time = Director.duration;
                mPlayState = TimeLineState.Stop;
            }
        }

        /// <summary>
        /// Order: stop the camera, mark Stop, notify Lua and the messenger with Name, then remove
        /// the item from TimeLineCtrl and reset the main camera.
        /// </summary>
        void OnStopped(PlayableDirector director)
        {
            timelineCamera.Stop();

            mPlayState = TimeLineState.Stop;

            LuaNotifier.Instance.dispatchCmd<string>("MSG_TIMELINE_ITEM_DISPOS", Name);

            Messenger.Broadcast<string>("MSG_TIMELINE_ITEM_DISPOS", Name);

            TimeLineCtrl.Remove(Name);

            CameraSet.Instance.ResetMainCamera();
        }

        public void Dispose()
        {
            if (TrackDataDic != null)
            {
                TrackDataDic.Clear();
                TrackDataDic = null;
            }

            // Undoes scale changes before the list is dropped.
            if (changeScaleList != null)
            {
                for (int i = 0; i < changeScaleList.Count; i++)
                {
                    changeScaleList[i].localScale = Vector3.one;
                }
                changeScaleList.Clear();
                changeScaleList = null;
            }


            mPlayState = TimeLineState.None;

            if (Director != null)
            {
                // Unsubscribes before the prefab is destroyed. Object.Destroy takes effect at the
                // end of the frame.
                Director.stopped -= OnStopped;

                UnityEngine.Object.Destroy(timelineObj);

                //播放完进行资源释放
                timelineObj = null;
                Director = null;
            }
        }
    }
}
