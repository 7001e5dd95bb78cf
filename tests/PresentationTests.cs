// Tests of the presentation part: the art camera following its target and answering orbit/zoom
// input, the audio fades on a sound's source, the kernel starting the Wwise front end the game plays through,
// a skill effect taken from the effect pool and given back after its time, a delayed one put
// where it was asked for.
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using Xunit;

public class PresentationTests
{
    class Rig
    {
        public Camera Camera;
        public GameObject Root, Owner, Target;
        public Camera_Art.CameraInputHelp Input;
        public Camera_Art.FingerBaseCamera Cam;
    }

    // The camera object sits under a root that the camera code moves; the input helper reads the
    // devices each frame; the camera is driven from a LateUpdate like the game's camera host.
    static Rig MakeRig(Vector3 targetPos)
    {
        InputDevice.Reset();
        var r = new Rig();
        r.Root = new GameObject("CameraRoot");
        r.Owner = new GameObject("MainCamera") { tag = "MainCamera" };
        r.Owner.transform.parent = r.Root.transform;
        r.Camera = r.Owner.AddComponent<Camera>();
        r.Input = new GameObject("Input").AddComponent<Camera_Art.CameraInputHelp>();
        r.Target = new GameObject("Hero");
        r.Target.transform.position = targetPos;
        r.Cam = new Camera_Art.FingerBaseCamera(r.Camera) { m_cameraRoot = r.Root, cameraInput = r.Input, smoothTime = 0f, isCanOffsetTarget = true };
        r.Cam.SetFollowObject(r.Target);
        r.Cam.Initialize(r.Owner);
        r.Cam.SetCameraStartInfo(10f, 30f, 90f);
        return r;
    }

    static Vector3 Expected(Rig r)
    {
        // The code's spherical offset around the look-at point (target plus targetOffset).
        Vector3 lookAt = r.Target.transform.position + r.Cam.targetOffset;
        float p = r.Cam.pitchAngle * Mathf.Deg2Rad, y = r.Cam.yawAngle * Mathf.Deg2Rad, d = Mathf.Min(r.Cam.maxDistance, r.Cam.distance);
        return lookAt + new Vector3(d * Mathf.Cos(p) * Mathf.Cos(y), d * Mathf.Sin(p), d * Mathf.Cos(p) * Mathf.Sin(y));
    }

    static void Near(Vector3 a, Vector3 b, float eps = 1e-3f) { Assert.True((a - b).magnitude < eps, a + " != " + b); }

    /// <summary>A new kernel (with the UI root when asked) and the one object tagged as the main camera.</summary>
    static GameObject BootWithMainCamera(bool withUIRoot)
    {
        Tests.Config.ConfigData.Install();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        if (withUIRoot) Framework.GameAppInstaller.CreateUIRoot();
        foreach (Camera c in Object.FindObjectsOfType<Camera>()) if (c.CompareTag("MainCamera")) c.tag = "Untagged"; // left by other scenes
        return new GameObject("MainCamera") { tag = "MainCamera" };
    }

    [Fact]
    public void ArtCameraFollowsItsTargetAtTheDistanceAndAnglesItComputes()
    {
        Rig r = MakeRig(new Vector3(10f, 0f, 5f));
        EngineLoop.Frame();
        r.Cam.LateUpdate();
        Vector3 lookAt = new Vector3(10f, 0.95f, 5f);
        Near(Expected(r), r.Root.transform.position);
        Assert.Equal(10f, (r.Root.transform.position - lookAt).magnitude, 3);
        Near((lookAt - r.Root.transform.position).normalized, r.Root.transform.forward);

        // The target walks; the camera keeps the same offset from it.
        Vector3 before = r.Root.transform.position;
        r.Target.transform.position += new Vector3(3f, 0f, -2f);
        EngineLoop.Frame();
        r.Cam.LateUpdate();
        Near(before + new Vector3(3f, 0f, -2f), r.Root.transform.position);
    }

    [Fact]
    public void GameCameraHallCreatesItsDefaultModeWhichFollowsTheKernelsHero()
    {
        Tests.Config.ConfigData.Install();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        try
        {
            Framework.GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(5), 100001);
            NS_Player.IPlayer hero = Framework.GameKernel.GetDataCenter().CreateHero();
            hero.SetPosition(new Vector3(4f, 0f, 6f));

            // The scene's camera object: enabling its hall makes the default mode through the factory.
            var owner = new GameObject("MainCamera") { tag = "MainCamera" };
            owner.AddComponent<Camera>();
            ThirdPersonCameraHall hall = owner.AddComponent<ThirdPersonCameraHall>();
            BaseCamera cam = hall.GetCurCamera();
            Assert.Same(CameraFactory.Instance.CreateFullView3DCamera(owner.GetComponent<Camera>(), out bool isNew), cam);
            Transform root = owner.transform.parent;

            EngineLoop.RunUntil(() => false, 60);
            Vector3 offset = root.position - hero.GetPosition();
            hero.SetPosition(hero.GetPosition() + new Vector3(3f, 0f, -2f));
            EngineLoop.RunUntil(() => false, 120);
            Near(hero.GetPosition() + offset, root.position, 1e-2f);
        }
        finally
        {
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void OrbitCutsToItsVirtualCameraAndSurroundCirclesItsTargetWithTheValuesOfItsShippedPanel()
    {
        var owner = BootWithMainCamera(true);
        var target = new GameObject("Hero");
        try
        {
            owner.AddComponent<Camera>();
            var brain = owner.AddComponent<Cinemachine.CinemachineBrain>(); // the scene's camera carries the brain
            ThirdPersonCameraHall hall = owner.AddComponent<ThirdPersonCameraHall>();
            // The orbit mode cuts to its virtual camera, and eases again when it is left.
            hall.ChangeCamera(enumCamera.Orbit);
            Assert.Equal(Cinemachine.CinemachineBlendDefinition.Style.Cut, brain.m_DefaultBlend.m_Style);
            target.transform.position = new Vector3(4f, 0f, 6f);
            hall.SurroundHero(target);
            Assert.Equal(Cinemachine.CinemachineBlendDefinition.Style.EaseInOut, brain.m_DefaultBlend.m_Style);
            Near(new Vector3(9f, 2f, 6f), owner.transform.position);

            // The adjust panel opens under the UI system; its confirm button applies its values.
            Transform panel = GameObject.Find("surround_adjust(Clone)").transform;
            Assert.Same(UISys.Instance.transform, panel.parent);
            panel.Find("radius/Sprite/Label").GetComponent<UILabel>().text = "3";
            EngineLoop.Frame(); // the UI root scales the UI on its first frame
            UiTests.ClickAt(UiTests.Corner(panel.Find("btn_confirm").GetComponent<UIWidget>(), 1, 0.95f));
            Near(new Vector3(1f, 2f, 6f), owner.transform.position, 0.02f); // it circles on after the click
        }
        finally
        {
            Object.DestroyImmediate(GameObject.Find("surround_adjust(Clone)"));
            Object.DestroyImmediate(owner);
            Object.DestroyImmediate(target);
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    /// <summary>
    /// The hero walks into a blended fog area and out again: the area is listed once while he is in
    /// it, and leaving it blends the controller back to the usual fog the area recorded, which the
    /// controller's Update writes into the render settings.
    /// </summary>
    [Fact]
    public void LeavingAFogAreaRestoresTheUsualFog()
    {
        FogController.HasChangeState = false;
        FogController.instance = null;
        FogController fog = new GameObject("FogController").AddComponent<FogController>();
        var hero = new GameObject("Hero") { layer = LayerMask.NameToLayer("Hero") };
        CharacterController walker = hero.AddComponent<CharacterController>();
        var areaObject = new GameObject("AreaFog");
        areaObject.transform.position = new Vector3(30f, 0f, 0f);
        BoxCollider box = areaObject.AddComponent<BoxCollider>();
        box.isTrigger = true;
        box.size = new Vector3(10f, 10f, 10f);
        AreaFogChange area = areaObject.AddComponent<AreaFogChange>();
        area.changeTime = 1f;
        area.fogEndDistance = 100f;
        try
        {
            EngineLoop.Frame();
            float usual = fog.fogEndDistance;
            walker.Move(new Vector3(30f, 0f, 0f));
            EngineLoop.RunUntil(() => false, 120);
            Assert.InRange(fog.fogEndDistance, 99.5f, 100.5f);
            Assert.Equal(1, fog.GetAreaFogChangeListCount());

            walker.Move(new Vector3(-30f, 0f, 0f));
            EngineLoop.RunUntil(() => false, 120);
            Assert.InRange(fog.fogEndDistance, usual - 0.5f, usual + 0.5f);
            Assert.InRange(RenderSettings.fogEndDistance, usual - 0.5f, usual + 0.5f);
            Assert.Equal(0, fog.GetAreaFogChangeListCount());
        }
        finally
        {
            Object.DestroyImmediate(areaObject);
            Object.DestroyImmediate(hero);
            Object.DestroyImmediate(fog.gameObject);
            FogController.HasChangeState = false;
            FogController.instance = null;
        }
    }

    /// <summary>
    /// A blended area with its own character light turns the controller's character light toward
    /// it; leaving the area turns that light back to the values it had before.
    /// </summary>
    [Fact]
    public void LeavingABlendedFogAreaGivesTheCharacterLightBackItsValues()
    {
        FogController.HasChangeState = false;
        FogController.instance = null;
        var fog = new GameObject("Fog").AddComponent<FogController>();
        var area = new GameObject("Area").AddComponent<AreaFogChange>();
        area.changeMode = AreaFogChange.FOGCHANGEMODE.Transition;
        area.changeTime = 1f;
        area.secCharacterLight = new GameObject("AreaLight").AddComponent<Light>();
        area.secCharacterLight.intensity = 3f;
        area.secCharacterLight.color = Color.red;
        try
        {
            EngineLoop.Frame();
            Light light = fog.secCharacterLight;
            area.LuaToControlFog(true);
            float start = Time.time;
            EngineLoop.RunUntil(() => Time.time - start > 1.5f, 200);
            Assert.Equal(3f, light.intensity, 3);

            area.LuaToControlFog(false);
            start = Time.time;
            EngineLoop.RunUntil(() => Time.time - start > 1.5f, 200);
            Assert.Same(light, fog.secCharacterLight);
            Assert.Equal(1f, light.intensity, 3);
            Near(new Vector3(1f, 1f, 1f), new Vector3(light.color.r, light.color.g, light.color.b));
        }
        finally
        {
            FogController.HasChangeState = false;
            FogController.instance = null;
            Object.Destroy(area.secCharacterLight.gameObject);
            Object.Destroy(area.gameObject);
            Object.Destroy(fog.gameObject);
            EngineLoop.Frame();
        }
    }

    [Fact]
    public void WheelZoomAndMouseDragChangeTheViewAsTheCameraCodeSays()
    {
        Rig r = MakeRig(Vector3.zero);
        EngineLoop.Frame();
        r.Cam.LateUpdate();

        // Wheel forward (positive delta) moves one zoom step out, wheel back one step in.
        InputDevice.SetAxis("Mouse ScrollWheel", 0.1f);
        EngineLoop.Frame();
        Assert.Equal(10f + r.Cam.zoomSpeed, r.Cam.distance, 3);
        InputDevice.SetAxis("Mouse ScrollWheel", -0.1f);
        EngineLoop.Frame();
        EngineLoop.Frame();
        Assert.Equal(10f - r.Cam.zoomSpeed, r.Cam.distance, 3);
        InputDevice.SetAxis("Mouse ScrollWheel", 0f);
        EngineLoop.Frame();
        r.Cam.LateUpdate();
        Assert.Equal(10f - r.Cam.zoomSpeed, (r.Root.transform.position - r.Target.transform.position - r.Cam.targetOffset).magnitude, 3);

        // A drag of 100 pixels to the left turns the yaw target by 100 * 540 / screen width;
        // the camera eases round to it.
        new GameObject("EventSystem").AddComponent<EventSystem>();
        InputDevice.mousePosition = new Vector3(1200f, 600f, 0f);
        InputDevice.SetMouseButton(0, true);
        InputDevice.SetAxis("Mouse X", -1f);
        EngineLoop.Frame();
        InputDevice.mousePosition = new Vector3(1100f, 600f, 0f);
        EngineLoop.Frame();
        InputDevice.SetAxis("Mouse X", 0f);
        InputDevice.SetMouseButton(0, false);
        float yawTarget = 90f + 100f * 540f / Screen.width;
        for (int i = 0; i < 200; i++) { EngineLoop.Frame(); r.Cam.LateUpdate(); }
        Assert.Equal(yawTarget, r.Cam.yawAngle, 1);
        Near(Expected(r), r.Root.transform.position);
    }

    [Fact]
    public void OnATouchScreenAFingerRestingOnThePadLeavesTheOtherFingerToTurnTheView()
    {
        Rig r = MakeRig(Vector3.zero);
        Framework.GameAppInstaller.CreateUIRoot();
        GameObject uiRoot = Framework.GameAppInstaller.GetUIRoot();
        // The on-screen pad's background widget, under the name the input helper looks for.
        GameObject pad = new GameObject("JiggleControlBG") { layer = uiRoot.layer };
        pad.transform.SetParent(uiRoot.transform, false);
        pad.transform.localPosition = new Vector3(-500f, -200f, 0f);
        pad.AddComponent<BoxCollider>().size = new Vector3(100f, 100f, 0f);
        GameObject events = new GameObject("EventSystem");
        events.AddComponent<EventSystem>();
        RuntimePlatform platform = Application.platform;
        Application.platform = RuntimePlatform.Android;
        try
        {
            EngineLoop.Frame();
            r.Cam.LateUpdate();
            Vector2 onPad = UICamera.mainCamera.WorldToScreenPoint(pad.transform.position);
            // One finger rests on the pad while another swipes 80 pixels to the left after landing.
            for (int i = 0; i < 6; i++)
            {
                TouchPhase phase = i == 0 ? TouchPhase.Began : TouchPhase.Stationary;
                InputDevice.SetTouches(new Touch { fingerId = 0, position = onPad, phase = phase },
                    new Touch { fingerId = 1, position = new Vector2(1200f - 20f * i, 600f), deltaPosition = new Vector2(i == 0 ? 0f : -20f, 0f), phase = i == 0 ? phase : TouchPhase.Moved });
                EngineLoop.Frame();
            }
            InputDevice.SetTouches();
            for (int i = 0; i < 200; i++) { EngineLoop.Frame(); r.Cam.LateUpdate(); }
            Assert.Equal(10f, r.Cam.distance, 3);
            Assert.Equal(90f + 80f * 540f / Screen.width, r.Cam.yawAngle, 1);
        }
        finally
        {
            Application.platform = platform;
            InputDevice.Reset();
            Object.DestroyImmediate(pad);
            Object.DestroyImmediate(events);
        }
    }

    /// <summary>
    /// Leaving the close-up sets the face tracking to rest: the head, turned to the side, eases back
    /// to its idle pose and the component turns itself off, so it no longer holds the head bone.
    /// </summary>
    [Fact]
    public void FaceTrackingAtRestEasesTheHeadBackToIdleAndTurnsItselfOff()
    {
        Camera before = ThirdPersonCameraHall.mainCamera;
        var cameraObject = new GameObject("FaceCameraView");
        cameraObject.transform.position = new Vector3(0f, 1.6f, 20f);
        ThirdPersonCameraHall.mainCamera = cameraObject.AddComponent<Camera>();
        var hero = new GameObject("Hero");
        Transform body = new GameObject("zhongxin").transform;
        body.parent = hero.transform;
        Transform head = new GameObject("Bip001 Head").transform;
        head.parent = body;
        head.localRotation = Quaternion.Euler(10f, 20f, 30f);
        Quaternion idle = head.localRotation;
        Transform leftEye = new GameObject("B_eyeball_l").transform;
        leftEye.parent = head;
        leftEye.localRotation = Quaternion.Euler(-80f, 90f, 0f);
        Transform rightEye = new GameObject("B_eyeball_r").transform;
        rightEye.parent = head;
        rightEye.localRotation = Quaternion.Euler(-80f, 90f, 180f);
        FaceCamera face = hero.AddComponent<FaceCamera>();
        try
        {
            EngineLoop.Frame();
            face.localRotation = Quaternion.Euler(0f, 270f, 0f);
            face.useLocalRotation = true;
            EngineLoop.Frame();
            face.useLocalRotation = false;
            face.SetRestHead(true, true);
            EngineLoop.RunUntil(() => !face.enabled, 600);
            Assert.False(face.enabled);
            Assert.True(Mathf.Abs(Quaternion.Dot(idle, head.localRotation)) > 0.9999f);
        }
        finally
        {
            ThirdPersonCameraHall.mainCamera = before;
            Object.DestroyImmediate(hero);
            Object.DestroyImmediate(cameraObject);
        }
    }

    [Fact]
    public void AudioFadePlaysASoundRisingToItsVolumeThenFadesItOutAndHandsItBackToStop()
    {
        EngineLoop.Frame();
        var source = new GameObject("Music").AddComponent<AudioSource>();
        source.clip = new AudioClip { length = 60f };
        int recovered = 0;
        var fade = new AudioFade(id => { recovered = id; source.Stop(); });

        fade.PlayFadeIn(7, source, true, 0.8f);
        Assert.True(source.isPlaying);
        Assert.True(source.loop);
        float start = Time.time;
        EngineLoop.RunUntil(() => Time.time - start >= 2.5f, 200);
        fade.UpdateFade(Time.time);
        Assert.InRange(source.volume, 0.3f, 0.6f);
        EngineLoop.RunUntil(() => Time.time - start >= 5.1f, 200);
        fade.UpdateFade(Time.time);
        Assert.Equal(0.8f, source.volume, 3);

        fade.PlayFadeOut(7, source);
        float outStart = Time.time;
        while (recovered == 0 && Time.time - outStart < 3f) { EngineLoop.Frame(); fade.UpdateFade(Time.time); }
        Assert.Equal(7, recovered);
        Assert.True(Time.time - outStart >= 1.5f);
        Assert.False(source.isPlaying);
        Assert.True(source.volume < 0.1f);
    }

    // The Wwise front end the game plays through: the kernel starts it (after the SDK, as the boot
    // does) with the event catalogue; a skill's audio property plays its sound on its source (the
    // hero's sounds on the camera), a volume RTPC lands on the playing event, and stopping by object
    // or shutting the kernel down stops it.
    [Fact]
    public void KernelStartsTheWwiseFrontEndOnWhichASkillSoundPlaysOnItsSourceUntilStopped()
    {
        Tests.Config.ConfigData.Install();
        LevelDataFile.Install();
        string dir = Best.BundleConfig.Instance.BundlesPathForPersist + "Audio/";
        System.IO.Directory.CreateDirectory(dir);
        System.IO.File.WriteAllText(dir + "SoundbanksInfo.xml", "<SoundBanksInfo><SoundBanks><SoundBank Id=\"1\" Language=\"SFX\"><ShortName>Skill</ShortName>"
            + "<IncludedEvents><Event Id=\"2\" Name=\"Play_slash\"/></IncludedEvents></SoundBank></SoundBanks></SoundBanksInfo>");
        if (SDKManager.GetSdkInstance() == null) SDKManager.InitEnv();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        var camGo = new GameObject("MainCamera");
        try
        {
            AudioSysNew audio = Framework.GameKernel.Get<AudioSysNew>();
            Assert.Same(AudioSysNew.Instance, audio);
            Assert.Same(AudioSys.Instance, Framework.GameKernel.Get<AudioSys>());
            Framework.GameKernel.GetDataCenter().GetPlayerData().InitializeToLua(new LuaInterface.LuaInteger64(5), 100001);
            NS_Player.IPlayer hero = Framework.GameKernel.GetDataCenter().CreateHero();
            ThirdPersonCameraHall.mainCamera = camGo.AddComponent<Camera>();

            new NS_SkillSys.AudioSkillProperty { m_strAudioName = "fx/skill/slash", ActorOwner = hero }.PlayAudio();
            Assert.Equal(new[] { "Play_slash" }, AkSoundEngine.GetPlayingEvents(camGo));
            var wolf = new GameObject("Wolf");
            Assert.Equal(0u, audio.PlaySkillSound("Play_howl", wolf));
            uint id = audio.PlaySkillSound("Play_slash", wolf);
            audio.SetRTPCValueByPlayingID("Volume", 0.5f, id);
            Assert.Equal(0.5f, AkSoundEngine.GetRTPCValueByPlayingID("Volume", id));
            audio.StopByGameObject(wolf);
            Assert.Empty(AkSoundEngine.GetPlayingEvents(wolf));
            Assert.Single(AkSoundEngine.GetPlayingEvents(camGo));

            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
            Assert.Empty(AkSoundEngine.GetPlayingEvents(camGo));
        }
        finally
        {
            ThirdPersonCameraHall.mainCamera = null;
            Framework.GameKernel.Shutdown();
            Object.Destroy(camGo);
            EngineLoop.Frame();
        }
    }

    // A skill's actor-effect property asks its owner's ActorEffectCtrl, which takes the effect from
    // NewEffectManager's pool onto the owner; the kernel's actor updates give it back after the
    // property's last time, parked under the pool root; the next cast takes the same instance.
    [Fact]
    public void ASkillEffectIsTakenFromThePoolLivesItsTimeAndReturnsForTheNextCast()
    {
        Tests.Config.ConfigData.Install();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        NS_Actor.IActor owner = Framework.GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 21UL, 200001);
        LevelActorMgr.Instance.AddActor(owner, owner.GetID());
        try
        {
            var fx = new NS_SkillSys.ActorEffectProperty { ActorOwner = owner, m_strEffectPath = "Effect/missile_5001", m_fEffectLastTime = 1f, m_bIsNotFollow = false };
            EngineLoop.Frame();
            int count = NewEffectManager.EffectNum;
            fx.PlayEffect(7);
            Transform effect = owner.transForm.Find("missile_5001(Clone)");
            Assert.NotNull(effect);
            Assert.Equal(count + 1, NewEffectManager.EffectNum);
            float start = Time.time;
            Assert.True(EngineLoop.RunUntil(() => effect.parent == NewEffectManager.EffectParent, 100));
            Assert.InRange(Time.time - start, 1f, 1f + 2 * EngineLoop.FrameTime);
            Assert.Equal(UtilTool.VECTOR3_FARAWAY, effect.localPosition);
            Assert.Equal(count, NewEffectManager.EffectNum);

            fx.PlayEffect(7);
            Assert.Same(effect, owner.transForm.Find("missile_5001(Clone)"));
            Assert.Equal(Vector3.zero, effect.localPosition);
        }
        finally
        {
            LevelActorMgr.Instance.RemoveActor(owner);
            Object.DestroyImmediate(owner.gameObject);
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }
    // A position effect asked for with a delay waits in its owner's ActorEffectCtrl and is placed
    // where it was asked for, away from the owner, once the kernel's actor updates pass the delay.
    [Fact]
    public void ADelayedPositionEffectAppearsAtItsPositionAfterItsDelay()
    {
        Tests.Config.ConfigData.Install();
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        Framework.GameKernel.Create();
        NS_Actor.IActor owner = Framework.GameKernel.GetActorFactory().CreateActorSyncByType(ActorFactory.ActorType.TYPE_MONSTER, 22UL, 200001);
        LevelActorMgr.Instance.AddActor(owner, owner.GetID());
        try
        {
            Transform placed = null;
            Vector3 where = new Vector3(3f, 0f, 4f);
            float asked = Time.time;
            owner.actorEffectCtrl.AddEffect2Pos(8, 2f, 0.2f, "Effect/missile_5001", Vector3.forward, where, false, null, t => placed = t);
            Assert.True(EngineLoop.RunUntil(() => placed != null, 100));
            Assert.True(Time.time - asked > 0.2f);
            Assert.Same(NewEffectManager.EffectParent, placed.parent);
            Near(where, placed.position);
        }
        finally
        {
            LevelActorMgr.Instance.RemoveActor(owner);
            Object.DestroyImmediate(owner.gameObject);
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    // An area in Transition mode blends the scene's FogController to its own fog over changeTime;
    // the AmbientController puts its intensities into the
    // render settings each frame and gives the reflection back when disabled.
    [Fact]
    public void AreaFogBlendsTheControllerToItsFogAndAmbientSetsItsValues()
    {
        FogController.HasChangeState = false;
        FogController.instance = null;
        var fog = new GameObject("Fog").AddComponent<FogController>();
        fog.fogColor = Color.gray;
        fog.fogStartDistance = 10f;
        fog.fogEndDistance = 300f;
        var area = new GameObject("Area").AddComponent<AreaFogChange>();
        area.changeMode = AreaFogChange.FOGCHANGEMODE.Transition;
        area.changeTime = 1f;
        area.fogColor = Color.red;
        area.fogStartDistance = 50f;
        area.fogEndDistance = 800f;
        try
        {
            EngineLoop.Frame();
            area.LuaToControlFog(true);
            for (int i = 0; i < 3; i++) EngineLoop.Frame();
            Assert.InRange(fog.fogStartDistance, 10.5f, 49.5f);
            float start = Time.time;
            EngineLoop.RunUntil(() => Time.time - start > 1.5f, 200);
            Assert.Equal(50f, fog.fogStartDistance, 3);
            Assert.Equal(800f, fog.fogEndDistance, 3);
            Near(new Vector3(1f, 0f, 0f), new Vector3(fog.fogColor.r, fog.fogColor.g, fog.fogColor.b));

            RenderSettings.reflectionIntensity = 1f;
            var ambient = new GameObject("Ambient").AddComponent<AmbientController>();
            ambient.ambientIntensity = 1.3f;
            ambient.reflectIntensity = 0.4f;
            EngineLoop.Frame();
            Assert.Equal(1.3f, RenderSettings.ambientIntensity, 3);
            Assert.Equal(0.4f, RenderSettings.reflectionIntensity, 3);
            ambient.enabled = false;
            Assert.Equal(1f, RenderSettings.reflectionIntensity, 3);
            Object.Destroy(ambient.gameObject);
        }
        finally
        {
            FogController.HasChangeState = false;
            FogController.instance = null;
            Object.Destroy(area.gameObject);
            Object.Destroy(fog.gameObject);
            EngineLoop.Frame();
        }
    }

    // A tray fades all materials of its renderer together over the time asked for and then stays
    // faded; a later fade back in runs once to its end as well.
    [Fact]
    public void SpaTrayFadesItsMaterialsTogetherAndStopsAfterEachFade()
    {
        var tray = new GameObject("Tray");
        var materials = new[] { new Material(Shader.Find("Standard")), new Material(Shader.Find("Standard")) };
        foreach (Material m in materials) m.SetFloat("_Alpha", 1f);
        tray.AddComponent<MeshRenderer>().sharedMaterials = materials;
        SpaTrayCtrl ctrl = tray.AddComponent<SpaTrayCtrl>();
        try
        {
            EngineLoop.Frame();
            ctrl.RefreshTrayState(1f, true);
            float start = Time.time;
            EngineLoop.RunUntil(() => Time.time - start >= 0.5f, 100);
            Assert.InRange(materials[0].GetFloat("_Alpha"), 0.4f, 0.6f);
            Assert.Equal(materials[0].GetFloat("_Alpha"), materials[1].GetFloat("_Alpha"));
            EngineLoop.RunUntil(() => Time.time - start >= 1.5f, 100);
            Assert.Equal(0f, materials[1].GetFloat("_Alpha"), 3);

            ctrl.RefreshTrayState(1f, false);
            start = Time.time;
            EngineLoop.RunUntil(() => Time.time - start >= 1.5f, 100);
            Assert.Equal(1f, materials[0].GetFloat("_Alpha"), 3);
            Assert.Equal(1f, materials[1].GetFloat("_Alpha"), 3);
        }
        finally
        {
            Object.DestroyImmediate(tray);
        }
    }

    // A scene's fixed camera (SetStaticPos) aims at its target where the target stands in the
    // world, also when the target hangs under a moved parent.
    [Fact]
    public void StaticPosCameraAimsAtWhereItsTargetStandsInTheWorld()
    {
        var owner = BootWithMainCamera(false);
        var stage = new GameObject("Stage");
        stage.transform.position = new Vector3(20f, 0f, 0f);
        var target = new GameObject("Npc");
        target.transform.parent = stage.transform;
        target.transform.localPosition = new Vector3(0f, 0f, 5f);
        try
        {
            owner.AddComponent<Camera>();
            ThirdPersonCameraHall hall = owner.AddComponent<ThirdPersonCameraHall>();
            hall.SetStaticPos(Vector3.zero, target, new Vector3(0f, 1f, 0f));
            EngineLoop.Frame();
            Near((new Vector3(20f, 1f, 5f) - owner.transform.position).normalized, owner.transform.forward);
        }
        finally
        {
            Object.DestroyImmediate(owner);
            Object.DestroyImmediate(stage);
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }

    // Leaving the surround view takes its adjust panel away; coming back to it brings the panel back.
    [Fact]
    public void LeavingTheSurroundViewRemovesItsAdjustPanel()
    {
        var owner = BootWithMainCamera(true);
        var target = new GameObject("Hero");
        try
        {
            owner.AddComponent<Camera>();
            owner.AddComponent<Cinemachine.CinemachineBrain>();
            ThirdPersonCameraHall hall = owner.AddComponent<ThirdPersonCameraHall>();
            hall.SurroundHero(target);
            Assert.NotNull(GameObject.Find("surround_adjust(Clone)"));
            hall.ChangeCamera(enumCamera.Orbit);
            EngineLoop.Frame();
            Assert.Null(GameObject.Find("surround_adjust(Clone)"));
            hall.SurroundHero(target);
            Assert.NotNull(GameObject.Find("surround_adjust(Clone)"));
        }
        finally
        {
            Object.DestroyImmediate(GameObject.Find("surround_adjust(Clone)"));
            Object.DestroyImmediate(owner);
            Object.DestroyImmediate(target);
            Framework.GameKernel.Shutdown();
            EngineLoop.Frame();
        }
    }
}
