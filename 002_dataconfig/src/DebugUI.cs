/*
 * A debug overlay for the NGUI front end: menu buttons open and close sub-panels, send scene-entry
 * requests into Lua, hide scene parts, and toggle physics objects, colliders and the logger popup.
 * Most of the code builds slider rows that read and write live camera and Bloom settings through
 * getter/setter delegates held in ParamItem objects. An Init method fills infoList or
 * infoListFeature and binds item i to child i under transParentList or transParentListFeature,
 * registering the slider and text handlers by method name with that index. Slider moves map the
 * 0..1 slider value into the item's range, text submits clamp and map back, and both push the
 * value through the setter. ShowConfigUI is the shared show/hide path, and every hide also closes
 * any open camera tuning panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PathologicalGames;
using UnityEngine.Rendering.PostProcessing;


/// <summary>
/// 游戏内后台debug界面
/// </summary>
public class DebugUI : UIComponent<DebugUI>
{
    /// <summary>
    /// Shown by Awake; the entry point that opens the menu.
    /// </summary>
    public GameObject debugBtn;
    /// <summary>
    /// Main button menu, toggled by OnDebugBtnClicked and hidden by most other buttons before they
    /// act.
    /// </summary>
    public GameObject configUI;
    /// <summary>
    /// gmPanel and sceneModifyPanel are sub-panels toggled from the menu; Awake starts both hidden.
    /// </summary>
    [SerializeField]
    private GameObject gmPanel;
    [SerializeField]
    private UILabel inputLabel;
    [SerializeField]
    private UILabel resultLabel;

    [SerializeField]
    private GameObject sceneModifyPanel;
    [SerializeField]
    private UILabel cameraInfo;

    GameObject tree;
    GameObject plant;
    GameObject rock;

    GameObject background;
    GameObject effect;

    GameObject building;

    /// <summary>
    /// Panel holding the slider rows for infoList; the children of transParentList are the rows,
    /// matched to items by index, so it needs at least one child per item.
    /// </summary>
    public GameObject objCamera3D;
    public Transform transParentList;
    /// <summary>
    /// Set by OnClick3DCamera from the current hall camera; the row lambdas read these fields at
    /// call time, so they act on whichever instance was stored last.
    /// </summary>
    FullView3DCamera fullviewCamera;
    CreateRoleCamera createRoleCamera;
    /// <summary>
    /// Shared by all three build paths of OnClick3DCamera: whichever path runs first fills
    /// infoList, and later opens only refresh those rows, even if the current camera type has
    /// changed.
    /// </summary>
    bool isInitCamer = false;
    /// <summary>
    /// Cached by the Bloom row getters when they find the effect; the Bloom setters write to it and
    /// do nothing while it is null.
    /// </summary>
    Bloom bloom;
    /// <summary>
    /// Feature-camera counterparts of the fields above, with their own row list, build flag and row
    /// parent.
    /// </summary>
    public GameObject objCamera3DFeature;
    public Transform transParentListFeature;
    FeaturePersonCamera fullviewCameraFeature;
    bool isInitCamerFeature = false;

    public GameObject damageStatisticsObj;

    /// <summary>
    /// Shows or hides obj, skipped when obj is null or destroyed, and on any hide closes whichever
    /// camera tuning panel is open by calling its toggle; objCamera3D and objCamera3DFeature are
    /// read on every hide, so both must be assigned.
    /// </summary>
    private void ShowConfigUI(GameObject obj, bool bShow)
    {
        if (obj )
        {
            obj.gameObject.SetActive(bShow);
        }

        // OnClick3DCamera either flips the panel or forces it off in every branch, so calling it
        // while the panel is active closes it; the Feature toggle below behaves the same way.
        if (!bShow && objCamera3D.activeSelf)
        {
            OnClick3DCamera();
        }
        if (!bShow && objCamera3DFeature.activeSelf)
        {
            OnClick3DCameraFeature();
        }
    }
    public void OnDebugBtnClicked()
    {
        // Uses activeInHierarchy, so a menu under an inactive parent counts as hidden and this
        // call tries to show it.
        ShowConfigUI(configUI, !configUI.gameObject.activeInHierarchy);
    }

    public void OnHallBtnClicked()
    {
        ShowConfigUI(configUI, false);

        // Calls the Lua function through the explicit protected-call sequence: BeginPCall, push
        // the integer argument, PCall, EndPCall, in that order.
        LuaInterface.LuaFunction func = LuaClient.GetMainState().GetFunction("hall_system.RequestEnter", true);
        func.BeginPCall();
        func.Push(200000);
        func.PCall();
        func.EndPCall();
    }

    public void OnWorldBtnClicked()
    {
        ShowConfigUI(configUI, false);

        // Goes through the state's Call helper; unlike the hall button no integer argument is
        // passed.
        LuaClient.GetMainState().Call("world_sys.RequestEnter", true);
    }

    public void OnNewWorldBtnClicked()
    {
        ShowConfigUI(configUI, false);

        // Same Lua entry point as OnHallBtnClicked with a different integer argument, sent through
        // the generic Call<int> helper instead of the manual PCall steps.
        LuaClient.GetMainState().Call<int>("hall_system.RequestEnter", 200001, true);
    }

    public void OnGMBtnClicked()
    {
        // Hiding the menu first also closes any open camera panel before the GM panel is toggled.
        ShowConfigUI(configUI, false);
        ShowConfigUI(gmPanel, !gmPanel.gameObject.activeInHierarchy);
    }

    public void OnSceneModifyBtnClicked()
    {
        ShowConfigUI(configUI, false);
        ShowConfigUI(sceneModifyPanel, !sceneModifyPanel.gameObject.activeInHierarchy);


    }


    public void OnLevelSelBtnClicked()
    {
        // Only dispatches a command through LuaNotifier; unlike the other menu buttons it leaves
        // the menu open.
        LuaNotifier.Instance.dispatchCmd("MSG_OPEN_LEVELSEL_PANEL");
    }

    public void OnCloseClicked()
    {
        // Destroys the whole debug UI object, not just the menu.
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Only hides the menu.
    /// </summary>
    public void OnLevelBtnClicked()
    {
        ShowConfigUI(configUI,false);

    }

    /// <summary>
    /// Flips the active state of the GameObject of each Rigidbody found, skipping objects that also
    /// carry a UIPanel so NGUI panels stay as they are.
    /// </summary>
    public void OnFPSInfoClicked()
    {
        Debug.LogError("OnFPSInfoClicked");
        Rigidbody[] objs = UnityEngine.Object.FindObjectsOfType<Rigidbody>();
        foreach (var item in objs)
        {
            if (item.GetComponent<UIPanel>() == null)
            {
                item.gameObject.SetActive(!item.gameObject.activeSelf);
            }

        }
    }

    /// <summary>
    /// Hides the menu and asks the Lua damage statistics UI to switch its own active state.
    /// </summary>
    public void OnDamageStatisticsClicked()
    {
        ShowConfigUI(configUI, false);
        LuaClient.GetMainState().Call("damage_statistics_ui.SwitchActive", true);
    }

    IEnumerator UpdateInitData()
    {
        yield return null;
        yield return null;
    }



    /// <summary>
    /// Each scene-part button flips its own visibility flag, which starts true, and applies it, so
    /// the first click hides the part; the flags live in this UI and are not read back from the
    /// scene.
    /// </summary>
    public void OnClickTree()
    {
        treeShowed = !treeShowed;
        OnClickSceneModify("tree", treeShowed);

    }

    public void OnClickPlant()
    {
        plantShowed = !plantShowed;
        OnClickSceneModify("plant", plantShowed);
    }


    public void OnClickRock()
    {
        rockShowed = !rockShowed;
        OnClickSceneModify("rock", rockShowed);

    }

    public void OnClickBackground()
    {
        backgroundShowed = !backgroundShowed;
        OnClickSceneModify("background", backgroundShowed);
    }

    public void OnClickLight()
    {
        lightShowed = !lightShowed;
        OnClickSceneModify("light", lightShowed);
    }

    public void OnClickEffect()
    {
        treeShowed = !treeShowed;
        OnClickSceneModify("effect", treeShowed);
    }
    public void OnClickBuilding()
    {
        buildingShowed = !buildingShowed;
        OnClickSceneModify("building", buildingShowed);
    }

    /// <summary>
    /// Looks up the Scene/World object by path, then its child named partName, and sets that child
    /// active or inactive; if either lookup fails nothing happens.
    /// </summary>
    private void OnClickSceneModify(string partName, bool showValue)
    {
        GameObject sceneParent = GameObject.Find("Scene/World");
        if (sceneParent != null)
        {
            // Transform.Find with a plain name matches only a direct child of World, not deeper
            // descendants.
            Transform goTree = sceneParent.transform.Find(partName);
            if (goTree != null)
            {
                goTree.gameObject.SetActive(showValue);
            }
        }
    }

    #region DebugWindows

    /// <summary>
    /// Syncs the popup window and the Label child of configUI with the logger's current switch
    /// state, showing or hiding the window to match.
    /// </summary>
    void InitDebugWindows()
    {
        UILabel strLabel = configUI.transform.Find("Label").GetComponent<UILabel>();
        bool oldValue = Logger.Instance.switchState;
        Logger.Instance.switchState = oldValue;
        if (oldValue)
        {
            Logger.Instance.cmd.Show(true);
            strLabel.text = "关闭 DeBug弹窗";
        }
        else
        {
            Logger.Instance.cmd.Show(false);
            strLabel.text = "开启 DeBug弹窗";
        }
    }




    /// <summary>
    /// 点击开启关闭
    /// </summary>
    public void OnClickDebugWindows(GameObject obj)
    {
        // With a null obj, as from Awake, the logger state is kept and the label is found under
        // btn_debugwindows; with a button object the state is flipped and the UILabel must sit on
        // obj itself.
        UILabel strLabel = null;
        bool oldValue = Logger.Instance.switchState;
        bool newValue = true;
        if (obj == null)
        {
            newValue = oldValue;

            strLabel = configUI.transform.Find("btn_debugwindows/Label").GetComponent<UILabel>();
        }
        else
        {
            newValue = !oldValue;
            strLabel = obj.GetComponent<UILabel>();
        }
        Logger.Instance.switchState = newValue;
        if (newValue)
        {
            // On the null path the window is not forced open even when the switch is on; it is
            // only hidden when the switch is off.
            if (obj != null)
            {
                Logger.Instance.cmd.Show(true);
            }
            // The label names the action of the next click: the 关闭 text while the switch is on,
            // the 开启 text while it is off.
            strLabel.text = "关闭 DeBug弹窗";
        }
        else
        {
            Logger.Instance.cmd.Show(false);
            strLabel.text = "开启 DeBug弹窗";
        }
    }

    #endregion
    /// <summary>
    /// Startup layout: debug button visible, menu and both sub-panels hidden, logger popup synced
    /// without a toggle. Each hide runs through ShowConfigUI, so the camera panel fields must
    /// already be assigned when Awake runs.
    /// </summary>
    void Awake()
    {

        ShowConfigUI(debugBtn, true);
        ShowConfigUI(configUI, false);
        ShowConfigUI(gmPanel, false);
        ShowConfigUI(sceneModifyPanel, false);
        OnClickDebugWindows(null);
    }
    private void Start()
    {
        // Hidden in Start rather than Awake, so it happens after the Awake of every object in the
        // scene has run.
        ShowConfigUI(damageStatisticsObj, false);
    }

    bool is25DCamer = false;

    void Update()
    {


    }

    #region 3DCamera
    /// <summary>
    /// One tunable row: a label, a range [minParam, maxParam] for the 0..1 slider, and
    /// getter/setter delegates into the live value. The UI references stay null until an Init loop
    /// fills them in after construction.
    /// </summary>
    private class ParamItem
    {
        public Transform transParam;
        public UISlider sliderItem;
        public UILabel labelName;
        public UILabel labelValue;
        public UIInput inputText;
        public string strDes;
        public float minParam;
        public float maxParam;
        public GetCameraValue GetParam;
        public SetCameraValue SetParam;
        /// <summary>
        /// The getter returns the live value; the setter receives a value already mapped into range
        /// by the slider or clamped by text submit.
        /// </summary>
        public delegate float GetCameraValue();
        public delegate void SetCameraValue(float value);
        /// <summary>
        /// FreshValue re-reads only rows with this flag, while RefreshCameraInfo re-reads every row
        /// regardless.
        /// </summary>
        public bool isNeedUpdate;//是否实时探测
        public ParamItem(string des,float min,float max,GetCameraValue getValue,SetCameraValue setValue,bool isUpdate = false)
        {
            strDes = des;
            minParam = min;
            maxParam = max;
            GetParam = getValue;
            SetParam = setValue;
            isNeedUpdate = isUpdate;
        }

        public void FreshValue()
        {
            if (isNeedUpdate)
            {
                if (GetParam != null)
                {
                    FreshLabelValue(GetParam());
                }
            }
        }

        public void FreshLabelValue(float value)
        {
            if (labelValue != null)
            {
                // Two leading spaces and three decimals, so 1.5 becomes "  1.500"; OnTextSubmit
                // later parses this same text.
                labelValue.text ="  " +  value.ToString("f3");
            }
        }
    }

    /// <summary>
    /// Rows for objCamera3D, in the same order as the children of transParentList; the list index
    /// is the parameter passed to the slider and text handlers.
    /// </summary>
    List<ParamItem> infoList = new List<ParamItem>();
        private float s_slider_x_max = 720;

        private float s_slider_y_max = 40;

        private float s_slider_z_max = 40;

        private Vector3 vecCameraDistance = Vector3.zero;

    private bool treeShowed = true;
    private bool plantShowed = true;
    private bool rockShowed = true;
    private bool backgroundShowed = true;
    private bool lightShowed = true;
    private bool buildingShowed = true;




    /// <summary>
    /// Builds the full-view camera rows plus three Bloom rows, then binds row i to child i of
    /// transParentList. The closures read fullviewCamera at call time, and the binding loop calls
    /// each getter, so fullviewCamera must be set first, which OnClick3DCamera does.
    /// </summary>
    public void Init3DCameraInfo()
    {
        // Reads and writes Camera.main directly and reports 0 when there is no main camera.
        infoList.Add(new ParamItem("FOV", 0.0001f, 60, () =>
        {
            if (Camera.main != null)
            {
                return Camera.main.fieldOfView;
            }
            else
            {
                return 0;
            }
        }, (value) =>
        {
            if (Camera.main !=null)
            {
                Camera.main.fieldOfView = value;
            }
        },true));

        infoList.Add(new ParamItem("缩放速度", 0, 3, () =>
        {
            return fullviewCamera.zoomSpeed;
        }, (value) =>
        {
            fullviewCamera.zoomSpeed = value;
        }));

        infoList.Add(new ParamItem("进入特写累加值", 0, 50, () =>
        {
            return fullviewCamera.superposition;
        }, (value) =>
        {
            fullviewCamera.superposition = value;
        },true));

        infoList.Add(new ParamItem("滑动加速度", 0.01f, 5, () =>
        {
            return fullviewCamera.xMinSpeed;
        }, (value) =>
        {
            fullviewCamera.xMinSpeed = value;
        },true));

        infoList.Add(new ParamItem("手指滑动结束时目标速度", 0.01f, 5, () =>
        {
            return fullviewCamera.noMovingXMaxSpeed;
        }, (value) =>
        {
            fullviewCamera.noMovingXMaxSpeed = value;
        },true));

        infoList.Add(new ParamItem("滑动时最大的目标速度", 0.01f, 5, () =>
        {
            return fullviewCamera.movingXMaxSpeed;
        }, (value) =>
        {
            fullviewCamera.movingXMaxSpeed = value;
        },true));
        infoList.Add(new ParamItem("提高lookat", 0.01f, 3, () =>
        {
            return fullviewCamera.addLookAtY;
        }, (value) =>
        {
            fullviewCamera.addLookAtY = value;
        }));
        // The setter is empty, so this row only reports the angle; moving its slider changes the
        // label but not the camera.
        infoList.Add(new ParamItem("当前夹角", 0.01f, 360, () =>
        {
            return fullviewCamera.currRangeDegree;
        }, (value) =>
        {
        },true));
        // After writing widthDegree the setter calls InitScreenDegree so anything the camera
        // derives from it is recomputed; the heightDegree row does the same.
        infoList.Add(new ParamItem("X轴全屏划多少度", 90, 600, () =>
        {
            return fullviewCamera.widthDegree;
        }, (value) =>
        {
            fullviewCamera.widthDegree = value;
            fullviewCamera.InitScreenDegree();
        }));

        infoList.Add(new ParamItem("Y轴目标最大速度", 0.01f, 2, () =>
        {
            return fullviewCamera.movingYMaxSpeed;
        }, (value) =>
        {
            fullviewCamera.movingYMaxSpeed = value;
        }));

        infoList.Add(new ParamItem("Y轴全屏划多少度", 90, 600, () =>
        {
            return  fullviewCamera.heightDegree;
        }, (value) =>
        {
            fullviewCamera.heightDegree = value;
            fullviewCamera.InitScreenDegree();
        }));

        infoList.Add(new ParamItem("当前俯仰角", -90, 360, () =>
        {
            return fullviewCamera.pitchAngle;
        }, (value) =>
        {
            fullviewCamera.pitchAngle = value;
        },true));

        infoList.Add(new ParamItem("当前偏航角", -360, 360, () =>
        {
            return fullviewCamera.yawAngle;
        }, (value) =>
        {
            fullviewCamera.yawAngle = value;
        },true));

        // Writes through SetDistance rather than assigning the distance field.
        infoList.Add(new ParamItem("当前摄像机与角色距离", 0, 30, () =>
        {
            return fullviewCamera.distance;
        }, (value) =>
        {
            fullviewCamera.SetDistance(value, true);
        },true));

        infoList.Add(new ParamItem("俯仰最大角度", 60, 90, () =>
        {
            return fullviewCamera.maxPitchAngle;
        }, (value) =>
        {
            fullviewCamera.maxPitchAngle = value;
        },true));

        infoList.Add(new ParamItem("俯仰最小角度", -90, -20, () =>
        {
            return fullviewCamera.minPitchAngle;
        }, (value) =>
        {
            fullviewCamera.minPitchAngle = value;
        }));

        infoList.Add(new ParamItem("摄像机和角色最小距离", 0, 10, () =>
        {
            return fullviewCamera.minDistance;
        }, (value) =>
        {
            fullviewCamera.minDistance = value;
        }));

        infoList.Add(new ParamItem("碰撞的间隔高度", 0, 2, () =>
        {
            return fullviewCamera.colliderHeight;
        }, (value) =>
        {
            fullviewCamera.colliderHeight = value;
        }));


        // Searches the PostProcessVolume on the main camera for the first setting whose name
        // contains Bloom, caches it in bloom and returns its intensity, or 0 when there is no
        // camera, volume or match. The setter relies on that cache, so it has no effect until a
        // getter has found the effect.
        infoList.Add(new ParamItem("B-Intensity", 0, 100, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.intensity.value;
                    }
                }
            }
            return 0; }
        , (value) =>
        {
            if (bloom != null)
            {
                bloom.intensity.value = value;
            }
        },true));
        // Same lookup as the intensity row, returning the threshold and refreshing the shared
        // cache.
        infoList.Add(new ParamItem("B-Threshold", 0, 5, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.threshold.value;
                    }
                }
            }
            return 0;
            }, (value) =>
        {
            if (bloom != null)
            {
                bloom.threshold.value = value;
            }
        },true));
        // Same lookup again, returning the soft knee value.
        infoList.Add(new ParamItem("B-SoftKnee", 0, 1, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.softKnee.value;
                    }
                }
            }
            return 0; }
        , (value) =>
        {
            if (bloom != null)
            {
                bloom.softKnee.value = value;
            }
        }, true));

        // Binds each item to the child with the same index and registers the handlers by method
        // name with the index as their one parameter; a missing child, or one lacking UISlider,
        // Label or InputFiled/LabelValue, throws here.
        for (int i = 0; i < infoList.Count; i++)
        {
            ParamItem item = infoList[i];
            item.transParam = transParentList.GetChild(i);
            item.sliderItem = item.transParam.GetComponent<UISlider>();
            item.labelName = item.sliderItem.transform.Find("Label").GetComponent<UILabel>();
            item.labelValue = item.sliderItem.transform.Find("InputFiled/LabelValue").GetComponent<UILabel>();
            // NGUI finds the handler by this name string, so renaming OnSliderChange means
            // changing it here and in the other Init loops.
            EventDelegate slider = new EventDelegate(this, "OnSliderChange");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.sliderItem.onChange.Add(slider);

            item.inputText = item.sliderItem.transform.Find("InputFiled").GetComponent<UIInput>();
            slider = new EventDelegate(this, "OnTextSubmit");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.inputText.onSubmit.Add(slider);

            item.labelName.text = item.strDes;
            item.FreshLabelValue( item.GetParam());
            // Maps the current value into 0..1: a FOV of 30 in the 0.0001..60 range gives about
            // 0.5.
            item.sliderItem.value = (item.GetParam() - item.minParam) / (item.maxParam - item.minParam);
        }
    }


    /// <summary>
    /// Re-reads every row and moves its slider to match; OnClick3DCamera uses it on each open after
    /// the first build.
    /// </summary>
    public void RefreshCameraInfo()
    {
        for (int i = 0; i < infoList.Count; i++)
        {
            ParamItem item = infoList[i];
            item.FreshLabelValue(item.GetParam());
            item.sliderItem.value = (item.GetParam() - item.minParam) / (item.maxParam - item.minParam);
        }
    }


    /// <summary>
    /// Rows built when ThirdPersonCameraHall has no instance: only the three Bloom rows, bound to
    /// the first three children of transParentList with the same handlers as the camera rows.
    /// </summary>
    public void InitPostProcessing()
    {

        infoList.Add(new ParamItem("B-Intensity", 0, 100, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.intensity.value;
                    }
                }
            }
            return 0; }
        , (value) =>
        {
            if (bloom != null)
            {
                bloom.intensity.value = value;
            }
        },true));
        infoList.Add(new ParamItem("B-Threshold", 0, 5, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.threshold.value;
                    }
                }
            }
            return 0; }
        , (value) =>
        {
            if (bloom != null)
            {
                bloom.threshold.value = value;
            }
        },true));
        infoList.Add(new ParamItem("B-SoftKnee", 0, 1, () =>
        {
            if (Camera.main == null)
            {
                return 0;
            }
            PostProcessVolume par = Camera.main.GetComponent<PostProcessVolume>();
            if (par != null)
            {
                List<PostProcessEffectSettings> Effectlist = par.profile.settings;
                for (int i = 0; i < Effectlist.Count; i++)
                {
                    if (Effectlist[i].name.Contains("Bloom"))
                    {
                        bloom = Effectlist[i] as Bloom;
                        return bloom.softKnee.value;
                    }
                }
            }
            return 0;
        }
        , (value) =>
        {
            if (bloom != null)
            {
                bloom.softKnee.value = value;
            }
        }, true));
        // Same binding loop as in Init3DCameraInfo.
        for (int i = 0; i < infoList.Count; i++)
        {
            ParamItem item = infoList[i];
            item.transParam = transParentList.GetChild(i);
            item.sliderItem = item.transParam.GetComponent<UISlider>();
            item.labelName = item.sliderItem.transform.Find("Label").GetComponent<UILabel>();
            item.labelValue = item.sliderItem.transform.Find("InputFiled/LabelValue").GetComponent<UILabel>();
            EventDelegate slider = new EventDelegate(this, "OnSliderChange");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.sliderItem.onChange.Add(slider);

            item.inputText = item.sliderItem.transform.Find("InputFiled").GetComponent<UIInput>();
            slider = new EventDelegate(this, "OnTextSubmit");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.inputText.onSubmit.Add(slider);

            item.labelName.text = item.strDes;
            item.FreshLabelValue(item.GetParam());
            item.sliderItem.value = (item.GetParam() - item.minParam) / (item.maxParam - item.minParam);
        }
    }


    /// <summary>
    /// Rows for the create-role camera, read through createRoleCamera at call time; this path adds
    /// no Bloom rows. Binding works as in Init3DCameraInfo.
    /// </summary>
    public void InitCreateRoleCameraInfo()
    {
        infoList.Add(new ParamItem("提高lookat", 0.01f, 3, () =>
        {
            return createRoleCamera.addLookAtY;
        }, (value) =>
        {
            createRoleCamera.addLookAtY = value;
        }));

        infoList.Add(new ParamItem("Y轴加速度", 0.01f, 2, () =>
        {
            return createRoleCamera.addYSpeed;
        }, (value) =>
        {
            createRoleCamera.addYSpeed = value;
        },true));

        infoList.Add(new ParamItem("Y轴减速度", 0.01f, 2, () =>
        {
            return createRoleCamera.cutYSpeed;
        }, (value) =>
        {
            createRoleCamera.cutYSpeed = value;
        },true));

        infoList.Add(new ParamItem("Y轴目标最大速度", 0.01f, 2, () =>
        {
            return createRoleCamera.movingYMaxSpeed;
        }, (value) =>
        {
            createRoleCamera.movingYMaxSpeed = value;
        }));

        infoList.Add(new ParamItem("X轴全屏划多少度", 0, 600, () =>
        {
            return createRoleCamera.widthDegree;
        }, (value) =>
        {
            createRoleCamera.widthDegree = value;
            createRoleCamera.InitScreenDegree();
        }));

        infoList.Add(new ParamItem("Y轴全屏划多少度", 0, 600, () =>
        {
            return createRoleCamera.heightDegree;
        }, (value) =>
        {
            createRoleCamera.heightDegree = value;
            createRoleCamera.InitScreenDegree();
        }));

        infoList.Add(new ParamItem("缩放速度", 0, 3, () =>
        {
            return createRoleCamera.zoomSpeed;
        }, (value) =>
        {
            createRoleCamera.zoomSpeed = value;
        },true));

        infoList.Add(new ParamItem("缩放缓冲速度", 0, 20, () =>
        {
            return createRoleCamera.slideSpeed;
        }, (value) =>
        {
            createRoleCamera.slideSpeed = value;
        },true));

        infoList.Add(new ParamItem("缩放缓动距离", 0, 10, () =>
        {
            return createRoleCamera.smoothDis;
        }, (value) =>
        {
            createRoleCamera.smoothDis = value;
        },true));

        infoList.Add(new ParamItem("缓动时间", 0, 5, () =>
        {
            return createRoleCamera.smoothTime;
        }, (value) =>
        {
            createRoleCamera.smoothTime = value;
        },true));

        infoList.Add(new ParamItem("当前俯仰角", -90, 360, () =>
        {
            return createRoleCamera.pitchAngle;
        }, (value) =>
        {
            createRoleCamera.pitchAngle = value;
        },true));

        infoList.Add(new ParamItem("当前偏航角", -360, 360, () =>
        {
            return createRoleCamera.yawAngle;
        }, (value) =>
        {
            createRoleCamera.yawAngle = value;
        },true));

        // Assigns distance directly, while the full-view distance row goes through SetDistance.
        infoList.Add(new ParamItem("相机和角色距离", 0.4f, 5, () =>
        {
            return createRoleCamera.distance;
        }, (value) =>
        {
            createRoleCamera.distance = value;
        },true));

        infoList.Add(new ParamItem("摄像机和角色最大距离", 0, 25, () =>
        {
            return createRoleCamera.maxDistance;
        }, (value) =>
        {
            createRoleCamera.maxDistance = value;
        }));

        infoList.Add(new ParamItem("摄像机和角色最小距离", 0, 25, () =>
        {
            return createRoleCamera.minDistance;
        }, (value) =>
        {
            createRoleCamera.minDistance = value;
        }));

        infoList.Add(new ParamItem("摄像机和目标Y轴偏移", 1.1f, 2, () =>
        {
            return createRoleCamera.targetOffset.y;
        }, (value) =>
        {
            createRoleCamera.targetOffset.y = value;
        }));

        infoList.Add(new ParamItem("摄像机和目标X轴偏移", 0, 5, () =>
        {
            return createRoleCamera.targetOffset.x;
        }, (value) =>
        {
            createRoleCamera.targetOffset.x = value;
        }));

        infoList.Add(new ParamItem("俯仰(y轴)最大角度", 60, 90, () =>
        {
            return createRoleCamera.maxPitchAngle;
        }, (value) =>
        {
            createRoleCamera.maxPitchAngle = value;
        }, true));

        infoList.Add(new ParamItem("俯仰(y轴)最小角度", -90, -20, () =>
        {
            return createRoleCamera.minPitchAngle;
        }, (value) =>
        {
            createRoleCamera.minPitchAngle = value;
        }));

        // Goes through SetCameraFov instead of Camera.main, with a wider 0..179 range than the
        // full-view FOV row.
        infoList.Add(new ParamItem("FOV", 0, 179, () =>
        {
            return createRoleCamera.fieldOfView;
        }, (value) =>
        {
            createRoleCamera.SetCameraFov(value);
        },true));

        for (int i = 0; i < infoList.Count; i++)
        {
            ParamItem item = infoList[i];
            item.transParam = transParentList.GetChild(i);
            item.sliderItem = item.transParam.GetComponent<UISlider>();
            item.labelName = item.sliderItem.transform.Find("Label").GetComponent<UILabel>();
            item.labelValue = item.sliderItem.transform.Find("InputFiled/LabelValue").GetComponent<UILabel>();
            EventDelegate slider = new EventDelegate(this, "OnSliderChange");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.sliderItem.onChange.Add(slider);

            item.inputText = item.sliderItem.transform.Find("InputFiled").GetComponent<UIInput>();
            slider = new EventDelegate(this, "OnTextSubmit");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.inputText.onSubmit.Add(slider);

            item.labelName.text = item.strDes;
            item.FreshLabelValue(item.GetParam());
            item.sliderItem.value = (item.GetParam() - item.minParam) / (item.maxParam - item.minParam);
        }
    }

        /// <summary>
        /// Parses the row's value label, clamps it into [min, max], moves the slider and pushes the
        /// value to the setter. Example: on the 0..3 zoom row, 5 clamps to 3 and the slider goes to
        /// 1. Convert.ToSingle throws FormatException on text it cannot parse and uses the current
        /// culture.
        /// </summary>
        public void OnTextSubmit(int index)
        {
              ParamItem param = infoList[index];
              float value =   Convert.ToSingle(infoList[index].labelValue.text);
            if(value < param.minParam)
            {
                 value = param.minParam;
            }
            if (value > param.maxParam)
            {
                value = param.maxParam;
            }

        // (value - min) / (max - min) reverses the mapping in OnSliderChange.
        infoList[index].sliderItem.value = (value - param.minParam) / (param.maxParam - param.minParam);
              param.FreshLabelValue(value);
              param.SetParam(value);

        }

    /// <summary>
    /// Maps the 0..1 slider into the row's range: a slider at 0.5 on the 0..3 zoom row gives 0.5 *
    /// 3 + 0 = 1.5, which is shown and written through the setter.
    /// </summary>
    private void OnSliderChange(int index)
    {
        ParamItem item = infoList[index];
        float value = infoList[index].sliderItem.value * (item.maxParam - item.minParam) + item.minParam;
        item.FreshLabelValue(value);
        item.SetParam(value);
    }

    /// <summary>
    /// Toggles the camera tuning panel. It needs an object named MainCamera; the current hall
    /// camera type then picks which rows to build on first use: full-view rows, create-role rows
    /// or, when ThirdPersonCameraHall has no instance, the Bloom rows. Other camera types, or no
    /// MainCamera object, force the panel off.
    /// </summary>
    public void OnClick3DCamera()
    {
        GameObject obj = GameObject.Find("MainCamera");
        if (obj != null)
        {
            ThirdPersonCameraHall scriptCameraFollow = ThirdPersonCameraHall._instance;
            if (scriptCameraFollow != null)
            {

                if (scriptCameraFollow.GetCurCamera().CameraType == enumCamera.FullView3D)
                {
                    // Stored again on every open, before rows are built or refreshed, because the
                    // row closures read this field.
                    fullviewCamera = scriptCameraFollow.GetCurCamera() as FullView3DCamera;
                    if (!isInitCamer)
                    {
                        Init3DCameraInfo();
                        isInitCamer = true;
                    }
                    else
                    {
                        RefreshCameraInfo();
                    }
                    objCamera3D.SetActive(!objCamera3D.activeSelf);
                }
                else if (scriptCameraFollow.GetCurCamera().CameraType == enumCamera.CreateRole)
                {
                    createRoleCamera = scriptCameraFollow.GetCurCamera() as CreateRoleCamera;

                    if (!isInitCamer)
                    {
                        InitCreateRoleCameraInfo();
                        isInitCamer = true;
                    }
                    else
                    {
                        RefreshCameraInfo();
                    }
                    objCamera3D.SetActive(!objCamera3D.activeSelf);
                }
                else
                {
                    objCamera3D.SetActive(false);
                }
            }
            else
            {
                if (!isInitCamer)
                {
                    InitPostProcessing();
                    isInitCamer = true;
                }
                else
                {
                    RefreshCameraInfo();
                }
                objCamera3D.SetActive(!objCamera3D.activeSelf);
            }
        }
        else
        {
            objCamera3D.SetActive(false);
        }
    }

    /// <summary>
    /// Re-reads only rows built with isUpdate true and writes them to the labels, so values the
    /// camera changes itself show up; sliders are not moved.
    /// </summary>
    public void Fresh3DValue()
    {
        for (int i = 0; i < infoList.Count; i++)
        {
            infoList[i].FreshValue();
        }
    }
    #endregion
    #region  25D

    /// <summary>
    /// Flips enabled on each BoxCollider and CapsuleCollider found, skipping only those whose
    /// object has both a UIWidget and a UIEventListener, so NGUI widgets with click listeners keep
    /// their colliders.
    /// </summary>
    public void OnClick25DCamera()
    {
        Debug.LogError("点击了Boxcollider");
        BoxCollider[] objs = UnityEngine.Object.FindObjectsOfType<BoxCollider>();

        foreach (var item in objs)
        {
            // The test passes when either component is missing, so a widget collider without a
            // listener is toggled too.
            if (item.GetComponent<UIWidget>() == null || item.GetComponent<UIEventListener>() == null)
            {
                item.enabled = !item.enabled;
            }
        }

        CapsuleCollider[] objz = UnityEngine.Object.FindObjectsOfType<CapsuleCollider>();

        foreach (var item in objz)
        {
            if (item.GetComponent<UIWidget>() == null || item.GetComponent<UIEventListener>() == null)
            {
                item.enabled = !item.enabled;
            }
        }
    }
    #endregion

    #region 3DCameraFeature
  





    /// <summary>
    /// Builds the feature-person camera rows into infoListFeature and binds them by index to the
    /// children of transParentListFeature, registering the Feature handlers; the closures read
    /// fullviewCameraFeature at call time.
    /// </summary>
    public void Init3DCameraInfoFeature()
    {
        infoListFeature.Add(new ParamItem("FOV", 0,30, () =>
        {
            if (Camera.main != null)
            {
                return Camera.main.fieldOfView;
            }
            return 0;
        }, (value) =>
        {
            if (Camera.main != null)
            {
                Camera.main.fieldOfView = value;
            }
        },true));

        infoListFeature.Add(new ParamItem("偏移位置", 0, 4, () =>
        {
            return fullviewCameraFeature.offsetValue;
        }, (value) =>
        {
            fullviewCameraFeature.offsetValue = value;
        }, true));
        infoListFeature.Add(new ParamItem("摄像机和角色默认距离", 0, 18, () =>
        {
            return fullviewCameraFeature.distance;
        }, (value) =>
        {
            fullviewCameraFeature.distance = value;
        }, true));
        infoListFeature.Add(new ParamItem("摄像机和角色最大距离", 0, 18, () =>
        {
            return fullviewCameraFeature.maxDistance;
        }, (value) =>
        {
            fullviewCameraFeature.maxDistance = value;
        }));
        infoListFeature.Add(new ParamItem("摄像机和角色最小距离", 0, 18, () =>
        {
            return fullviewCameraFeature.minDistance;
        }, (value) =>
        {
            fullviewCameraFeature.minDistance = value;
        }));

        infoListFeature.Add(new ParamItem("切换进入特写镜头缓冲速度", 0, 10, () =>
        {
            return fullviewCameraFeature.moveSpeedSmooth;
        }, (value) =>
        {
            fullviewCameraFeature.moveSpeedSmooth = value;
        }));

    

        infoListFeature.Add(new ParamItem("滑动（拖动）旋转速度", 0, 3, () =>
        {
            return fullviewCameraFeature.baseXSpeed;
        }, (value) =>
        {
            fullviewCameraFeature.baseXSpeed = value;
        }));

        infoListFeature.Add(new ParamItem("缩放速度", 0, 3, () =>
        {
            return fullviewCameraFeature.zoomSpeed;
        }, (value) =>
        {
            fullviewCameraFeature.zoomSpeed = value;
        }));

        infoListFeature.Add(new ParamItem("滑动结束后最大速度", 0, .5f, () =>
        {
            return fullviewCameraFeature.noMovingXMaxSpeed;
        }, (value) =>
        {
            fullviewCameraFeature.noMovingXMaxSpeed = value;
        }));

        infoListFeature.Add(new ParamItem("滑动结束后缓动时间", 0, .4f, () =>
        {
            return fullviewCameraFeature.smoothTime;
        }, (value) =>
        {
            fullviewCameraFeature.smoothTime = value;
        }));



        infoListFeature.Add(new ParamItem("初始俯仰角", -90, 90, () =>
        {
            return fullviewCameraFeature.pitchAngle;
        }, (value) =>
        {
            fullviewCameraFeature.pitchAngle = value;
        },true));


        infoListFeature.Add(new ParamItem("俯仰最小角度", -90, -10, () =>
        {
            return fullviewCameraFeature.minPitchAngle;
        }, (value) =>
        {
            fullviewCameraFeature.minPitchAngle = value;
        }));

        infoListFeature.Add(new ParamItem("俯仰最大角度", 40, 90, () =>
        {
            return fullviewCameraFeature.maxPitchAngle;
        }, (value) =>
        {
            fullviewCameraFeature.maxPitchAngle = value;
        }));



        infoListFeature.Add(new ParamItem("摄像机和目标Y轴偏移", 0, 5, () =>
        {
            return fullviewCameraFeature.targetOffset.y;
        }, (value) =>
        {
            fullviewCameraFeature.targetOffset.y = value;
        }));

        infoListFeature.Add(new ParamItem("摄像机和目标X轴偏移", -5, 5, () =>
        {
            return fullviewCameraFeature.targetOffset.x;
        }, (value) =>
        {
            fullviewCameraFeature.targetOffset.x = value;
        }));

        for (int i = 0; i < infoListFeature.Count; i++)
        {
            ParamItem item = infoListFeature[i];
            item.transParam = transParentListFeature.GetChild(i);
            item.sliderItem = item.transParam.GetComponent<UISlider>();
            item.labelName = item.sliderItem.transform.Find("Label").GetComponent<UILabel>();
            item.labelValue = item.sliderItem.transform.Find("InputFiled/LabelValue").GetComponent<UILabel>();
            EventDelegate slider = new EventDelegate(this, "OnSliderChangeFeature");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.sliderItem.onChange.Add(slider);

            item.inputText = item.sliderItem.transform.Find("InputFiled").GetComponent<UIInput>();
            slider = new EventDelegate(this, "OnTextSubmitFeature");
            slider.parameters[0] = new EventDelegate.Parameter(i);
            item.inputText.onSubmit.Add(slider);

            item.labelName.text = item.strDes;
            item.FreshLabelValue(item.GetParam());
            item.sliderItem.value = (item.GetParam() - item.minParam) / (item.maxParam - item.minParam);
        }
    }
    /// <summary>
    /// Declared after its first use, which C# allows; the initializer runs before any method of the
    /// instance.
    /// </summary>
    List<ParamItem> infoListFeature = new List<ParamItem>();

    /// <summary>
    /// Same clamp-and-apply steps as OnTextSubmit, over infoListFeature. Example: on the -5..5 X
    /// offset row, -7 clamps to -5 and the slider goes to 0.
    /// </summary>
    private void OnTextSubmitFeature(int index)
    {
        ParamItem param = infoListFeature[index];
        float value = Convert.ToSingle(param.labelValue.text);
        if (value < param.minParam)
        {
            value = param.minParam;
        }
        if (value > param.maxParam)
        {
            value = param.maxParam;
        }
        param.sliderItem.value = (value - param.minParam) / (param.maxParam - param.minParam);
        param.FreshLabelValue(value);
        param.SetParam(value);
    }

    /// <summary>
    /// Maps the slider as OnSliderChange does: 0.25 on the -90..90 initial pitch row gives 0.25 *
    /// 180 - 90 = -45.
    /// </summary>
    private void OnSliderChangeFeature(int index)
    {
        ParamItem item = infoListFeature[index];
        float value = infoListFeature[index].sliderItem.value * (item.maxParam - item.minParam) + item.minParam;
        item.FreshLabelValue(value);
        item.SetParam(value);
    }

    /// <summary>
    /// Opens only when the current hall camera is a FeaturePerson camera; any other case forces the
    /// panel off. Rows are built once, and later opens just toggle visibility without re-reading
    /// values, unlike OnClick3DCamera.
    /// </summary>
    public void OnClick3DCameraFeature()
    {
        GameObject obj = GameObject.Find("MainCamera");
        if (obj != null)
        {
            ThirdPersonCameraHall scriptCameraFollow = ThirdPersonCameraHall._instance;
            if (scriptCameraFollow != null)
            {
                if (scriptCameraFollow.GetCurCamera().CameraType == enumCamera.FeaturePerson)
                {
                    fullviewCameraFeature = scriptCameraFollow.GetCurCamera() as FeaturePersonCamera;
                    if (!isInitCamerFeature)
                    {
                        Init3DCameraInfoFeature();
                        isInitCamerFeature = true;
                    }
                    objCamera3DFeature.SetActive(!objCamera3DFeature.activeSelf);
                }
                else
                {
                    objCamera3DFeature.SetActive(false);
                }
            }
            else
            {
                objCamera3DFeature.SetActive(false);
            }
        }
        else
        {
            objCamera3DFeature.SetActive(false);
        }
    }

    /// <summary>
    /// Re-reads flagged feature rows into their labels; only the FOV, offset, default distance and
    /// initial pitch rows carry the flag.
    /// </summary>
    public void FreshFeatureValue()
    {
        for (int i = 0; i < infoListFeature.Count; i++)
        {
            infoListFeature[i].FreshValue();
        }
    }
    #endregion
}
