// Tests of the ui part: the game's own widgets (loop scroll view, slider effect, drag-drop
// exchange, word filter, HUD, message box) on the NGUI stand-in, driven by the engine's frame loop,
// and the UI root the boot sequence creates.
using System.Collections.Generic;
using System.IO;
using Framework;
using NS_Actor;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using Xunit;

public class UiTests
{
    static T Add<T>(GameObject go) where T : Component { return go.AddComponent<T>(); }

    static GameObject Child(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.transform.localPosition = Vector3.zero;
        return go;
    }

    /// <summary>The UI root as the boot makes it (GameAppInstaller.CreateUIRoot), from its shipped
    /// prefab: a UIRoot whose child is the UI camera carrying the UI system.</summary>
    static GameObject BootUIRoot()
    {
        GameObject old = GameObject.Find("uiroot_wl");
        if (old != null) Object.DestroyImmediate(old);
        GameAppInstaller.CreateUIRoot();
        return GameAppInstaller.GetUIRoot();
    }

    /// <summary>A press and release of the mouse at a point of the UI, through the UI camera.</summary>
    public static void ClickAt(Vector3 world)
    {
        InputDevice.mousePosition = UICamera.mainCamera.WorldToScreenPoint(world);
        InputDevice.SetMouseButton(0, true);
        EngineLoop.Frame();
        InputDevice.SetMouseButton(0, false);
        EngineLoop.Frame();
    }

    /// <summary>The widget's bottom-left (sign -1) or top-right (sign 1) corner, moved from its centre
    /// by the factor f (under 1 on the widget, over 1 beside it).</summary>
    public static Vector3 Corner(UIWidget widget, int sign, float f)
    {
        Vector3[] c = widget.worldCorners;
        Vector3 centre = (c[0] + c[2]) * 0.5f;
        return centre + (c[sign < 0 ? 0 : 2] - centre) * f;
    }

    /// <summary>
    /// The shipped message box's buttons (UI layer, colliders of their widgets' size): a click near
    /// either corner of a button runs its event, a click just beside it runs none.
    /// </summary>
    [Fact]
    public void AClickAnywhereOnAShippedButtonHitsItAndBesideItMisses()
    {
        BootUIRoot();
        MessageBox box = MessageBox.CreateMessageBox();
        try
        {
            var clicks = new List<int>();
            box.ShowMessageBox("title", "text", new List<ButtonEvent> {
                new ButtonEvent { btnText = "0", btnEvent = () => clicks.Add(0) },
                new ButtonEvent { btnText = "1", btnEvent = () => clicks.Add(1) } });
            EngineLoop.Frame();
            for (int i = 0; i < 2; i++)
            {
                UIWidget button = box.transform.Find("Btn" + i).GetComponent<UIWidget>();
                foreach (int sign in new[] { -1, 1 })
                {
                    ClickAt(Corner(button, sign, 0.95f));
                    ClickAt(Corner(button, sign, 1.05f));
                }
            }
            Assert.Equal(new[] { 0, 0, 1, 1 }, clicks);
        }
        finally
        {
            Object.DestroyImmediate(box.gameObject);
        }
    }

    [Fact]
    public void UIRootTheBootCreatesCarriesTheUISystemWhichOpensItsWindowsUnderIt()
    {
        GameObject root = BootUIRoot();
        Assert.Same(root, GameObject.Find("uiroot_wl"));
        UISys ui = UISys.Instance;
        Assert.Same(root.transform, ui.transform.parent);
        Assert.Same(ui.GetComponent<Camera>(), ui.m_UICamera);
        EngineLoop.Frame();
        // The UIRoot makes the screen 720 units tall.
        Assert.Equal(2f / 720f, root.transform.localScale.y, 6);

        // A window (the tip, from its prefab) opens under the UI system once, hides and shows by
        // name, outlives scene loads with the root, and closes itself through the UI system.
        Tip tip = Assert.IsType<Tip>(ui.CreateUIByName("Tip"));
        Assert.Same(ui.transform, tip.transform.parent);
        Assert.Same(tip, ui.CreateUIByName("Tip"));
        ui.SetVisableByUIName("Tip", false);
        Assert.False(tip.gameObject.activeSelf);
        ui.SetVisableByUIName("Tip", true);
        SceneManager.LoadScene("Login");
        EngineLoop.Frame();
        Assert.True(tip != null);
        // A second boot reuses the root.
        GameAppInstaller.CreateUIRoot();
        Assert.Same(root, GameAppInstaller.GetUIRoot());

        // Its fade ends in a close (the tween's finish calls back into the window).
        Assert.True(EngineLoop.RunUntil(() => tip == null, 200));
        Assert.NotSame(tip, ui.CreateUIByName("Tip"));
    }

    // A window the UI system closes leaves it: once destroyed it no longer counts among its children.
    [Fact]
    public void AClosedWindowNoLongerHangsUnderTheUISystem()
    {
        BootUIRoot();
        UISys ui = UISys.Instance;
        int before = ui.transform.childCount;
        Assert.NotNull(ui.CreateUIByName("Tip"));
        Assert.Equal(before + 1, ui.transform.childCount);
        ui.DestroyUIByName("Tip");
        EngineLoop.Frame();
        Assert.Equal(before, ui.transform.childCount);
    }

    [Fact]
    public void HudKeepsOverItsActorOnScreenAndItsHpBarDrainsToTheNewValue()
    {
        GameObject root = BootUIRoot();
        // The game camera at the origin looking along +z.
        GameObject camGo = new GameObject("MainCamera");
        ThirdPersonCameraHall.mainCamera = camGo.AddComponent<Camera>();
        ThirdPersonCameraHall.postProcessLayer = camGo.AddComponent<PostProcessLayer>();
        IActor actor = new IActor();
        actor.gameObject = new GameObject("Monster");
        actor.transForm.position = new Vector3(0f, 0f, 10f);

        // The HUD board (its shipped prefab, with an HP bar) under the UI system's HUD parent,
        // kept 2 units over the actor.
        GameObject hud = (GameObject)Object.Instantiate(Resources.Load("RootUIPrefab/Hud"), UISys.Instance.hudRoot);
        UIProgressBar bar = hud.GetComponentInChildren<UIProgressBar>();
        HudEffectShow hp = bar.GetComponent<HudEffectShow>();
        HudUpdater updater = hud.GetComponent<HudUpdater>();
        updater.SetTarget(actor.transForm, 2f);
        EngineLoop.Frame();
        Assert.Equal(0f, hud.transform.position.x, 4);
        Assert.InRange(hud.transform.position.y, 0.01f, 1f);

        // It follows the actor to the right, and is parked off screen when the actor is behind the camera.
        actor.transForm.position = new Vector3(3f, 0f, 10f);
        EngineLoop.Frame();
        Assert.InRange(hud.transform.position.x, 0.01f, 1f);
        actor.transForm.position = new Vector3(0f, 0f, -10f);
        EngineLoop.Frame();
        Assert.Equal(1000f, hud.transform.position.x);

        // HP 100 -> 60 drains the bar over time down to 0.6; a rise shows at once.
        ActorData data = new ActorData();
        data.MaxHp = 100;
        data.Hp = 60;
        Assert.True(hp.SetCurrInfo(data.HP, data.MaxHP));
        EngineLoop.Frame();
        Assert.InRange(bar.value, 0.61f, 0.999f);
        Assert.True(EngineLoop.RunUntil(() => bar.value == 0.6f, 1000000));
        data.Hp = 80;
        hp.SetCurrInfo(data.HP, data.MaxHP);
        Assert.Equal(0.8f, bar.value, 5);
    }

    [Fact]
    public void HudHelperHandsTheHudDrawCallsToThePostProcessLayerTwoFramesAfterTheRefreshMessage()
    {
        GameObject camGo = new GameObject("GameCamera");
        ThirdPersonCameraHall.postProcessLayer = Add<PostProcessLayer>(camGo);
        Add<HUDHelper>(camGo);
        EngineLoop.Frame();
        EngineLoop.Frame();

        // A HUD widget drawn by a batch with a material, registered after the start-up refresh.
        GameObject dcGo = new GameObject("DrawCall");
        UIDrawCall dc = Add<UIDrawCall>(dcGo);
        Add<MeshRenderer>(dcGo).sharedMaterial = new Material((Shader)null);
        UIWidget bar = Add<UIWidget>(new GameObject("HpBar"));
        bar.drawCall = dc;
        HUDHelper.AddWidgets(new[] { bar });
        Messenger.Broadcast("MSG_HUB_WIDGET_ACTIVE_REFRESH", true);
        EngineLoop.Frame();
        Assert.False(dc.isFor3DHUD);
        EngineLoop.Frame();
        Assert.True(dc.isFor3DHUD);
        HUDHelper.RemoveWidgets(new[] { bar });
    }

    [Fact]
    public void LoopScrollViewFillsThePanelThenRecyclesRowsAsItScrolls()
    {
        // A 200x300 clipped panel (y -150..150) showing rows 100 high, first row at y 100.
        GameObject view = new GameObject("LoopView");
        view.SetActive(false);
        UIPanel panel = Add<UIPanel>(view);
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0f, 0f, 200f, 300f);
        UIScrollView scroll = Add<UIScrollView>(view);
        UILoopScrollView loop = Add<UILoopScrollView>(view);
        GameObject parent = Child(view, "Items");
        GameObject prefab = new GameObject("Row");
        UIWidget w = Add<UIWidget>(prefab);
        w.SetDimensions(200, 100);
        loop.itemPrefab = prefab;
        loop.itemParent = parent;
        loop.scrollView = scroll;
        loop.itemStartPos = new Vector3(0f, 100f, 0f);
        var shown = new Dictionary<GameObject, int>();
        loop.SetOnInitializeItem((go, index) => shown[go] = index);
        view.SetActive(true);
        EngineLoop.Frame();
        Assert.Equal(UIScrollView.Movement.Vertical, scroll.movement);

        loop.Init(10);
        for (int i = 0; i < 6; i++) EngineLoop.Frame();
        // Rows 0..3 at y 100, 0, -100, -200: the last one lies just below the clip and stops the fill.
        Assert.Equal(4, parent.transform.childCount);
        var rows = new List<UILoopScrollViewItem>(parent.GetComponentsInChildren<UILoopScrollViewItem>());
        rows.Sort((a, b) => a.dataIndex.CompareTo(b.dataIndex));
        Assert.Equal(new[] { 0, 1, 2, 3 }, rows.ConvertAll(r => r.dataIndex));
        Assert.Equal(-200f, rows[3].transform.localPosition.y);

        // Scrolling 250 up pushes rows 0 and 1 out at the top; row 0 goes to the pool and comes
        // back as a new row at the bottom.
        GameObject first = rows[0].gameObject;
        scroll.MoveRelative(new Vector3(0f, 250f, 0f));
        for (int i = 0; i < 6; i++) EngineLoop.Frame();
        var live = new List<UILoopScrollViewItem>();
        foreach (UILoopScrollViewItem r in parent.GetComponentsInChildren<UILoopScrollViewItem>()) live.Add(r);
        live.Sort((a, b) => a.dataIndex.CompareTo(b.dataIndex));
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, live.ConvertAll(r => r.dataIndex));
        Assert.Equal(6, parent.transform.childCount);
        Assert.True(first.activeSelf);
        Assert.Equal(4, first.GetComponent<UILoopScrollViewItem>().dataIndex);
        Assert.Equal(4, shown[first]);
        Assert.Equal(-300f, first.transform.localPosition.y);
        Assert.Equal(-500f, live[5].transform.localPosition.y);
    }

    [Fact]
    public void SliderEffectStepsTheSliderUpToItsEndAndStops()
    {
        GameObject go = new GameObject("Slider");
        go.SetActive(false);
        UISlider slider = Add<UISlider>(go);
        UISprite fill = Add<UISprite>(Child(go, "Fill"));
        fill.type = UIBasicSprite.Type.Filled;
        slider.foregroundWidget = fill;
        slider.value = 0f;
        UISlider_effect effect = Add<UISlider_effect>(go);
        effect.begin = 0f;
        effect.end = 0.5f;
        effect.step = 0.1f;
        effect.frequency = 0.1f;
        go.SetActive(true);

        EngineLoop.Frame();
        Assert.InRange(slider.value, 0.05f, 0.45f);
        Assert.True(EngineLoop.RunUntil(() => slider.value >= 0.5f, 200));
        Assert.Equal(0.5f, slider.value);
        Assert.Equal(0.5f, fill.fillAmount);
        Assert.False(effect.IsInvoking("Update_slider"));
    }

    // A Lua slider whose change function is set in the inspector still calls it after the slider was
    // hidden and shown again.
    [Fact]
    public void LuaSliderCallsItsInspectorFunctionAfterBeingDisabledAndEnabledAgain()
    {
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        var kernel = new GameObject("kernel");
        kernel.AddComponent<LuaClient>();
        GameObject go = new GameObject("Slider");
        try
        {
            LuaClient.GetMainState().DoString("changed = 0 function OnSliderChange(v) changed = changed + 1 end");
            go.SetActive(false);
            UILuaSlider slider = Add<UILuaSlider>(go);
            slider.luaAndFucName = "OnSliderChange";
            go.SetActive(true);
            go.SetActive(false);
            go.SetActive(true);
            slider.value = 0.5f;
            Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return changed"));
        }
        finally
        {
            Object.DestroyImmediate(go);
            Object.DestroyImmediate(kernel);
        }
    }

    [Fact]
    public void DragDropExchangeItemSwapsPlacesWithTheItemItIsDroppedOn()
    {
        GameObject root = new GameObject("UIRoot");
        Add<UIRoot>(root);
        GameObject slotA = Child(root, "SlotA");
        GameObject slotB = Child(root, "SlotB");
        Add<UIDragDropContainer>(slotA);
        Add<UIDragDropContainer>(slotB);
        GameObject x = Child(slotA, "X");
        GameObject y = Child(slotB, "Y");
        Add<BoxCollider>(x);
        Add<BoxCollider>(y);
        UIDragDropExchangeItem itemX = Add<UIDragDropExchangeItem>(x);
        Add<UIDragDropExchangeItem>(y);
        EngineLoop.Frame();

        itemX.StartDragging();
        Assert.Same(root.transform, x.transform.parent);
        Assert.False(x.GetComponent<BoxCollider>().enabled);
        x.transform.localPosition = new Vector3(40f, 10f, 0f);

        itemX.StopDragging(y);
        Assert.Same(slotB.transform, x.transform.parent);
        Assert.Same(slotA.transform, y.transform.parent);
        Assert.Equal(Vector3.zero, x.transform.localPosition);
        Assert.True(x.GetComponent<BoxCollider>().enabled);
        Assert.Empty(UIDragDropItem.draggedItems);

        // Dropped on nothing, it goes back to its (new) slot.
        itemX.StartDragging();
        itemX.StopDragging(null);
        Assert.Same(slotB.transform, x.transform.parent);
    }

    [Fact]
    public void DragChangePlaceItemDroppedOnNothingGoesBackToItsSlot()
    {
        GameObject root = new GameObject("UIRoot");
        Add<UIRoot>(root);
        GameObject slot = Child(root, "Slot");
        GameObject x = Child(slot, "X");
        UISprite sprite = Add<UISprite>(x);
        sprite.depth = 3;
        UIDragChangePlaceItem item = Add<UIDragChangePlaceItem>(x);
        EngineLoop.Frame();

        item.StartDragging();
        Assert.Equal(4, sprite.depth);
        item.StopDragging(null);
        Assert.Same(slot.transform, x.transform.parent);
        Assert.Equal(3, sprite.depth);
        Assert.Empty(UIDragDropItem.draggedItems);
        Object.DestroyImmediate(root);
    }

    // A loop scroll view the user drags before it has any rows (no Init yet) keeps running.
    [Fact]
    public void LoopScrollViewDraggedBeforeItHasRowsLogsNoError()
    {
        GameObject view = new GameObject("LoopView");
        view.SetActive(false);
        UIPanel panel = Add<UIPanel>(view);
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0f, 0f, 200f, 300f);
        UIScrollView scroll = Add<UIScrollView>(view);
        UILoopScrollView loop = Add<UILoopScrollView>(view);
        GameObject prefab = new GameObject("Row");
        Add<UIWidget>(prefab).SetDimensions(200, 100);
        loop.itemPrefab = prefab;
        loop.itemParent = Child(view, "Items");
        loop.scrollView = scroll;
        view.SetActive(true);
        EngineLoop.Frame();

        var errors = new List<string>();
        Application.LogCallback collect = (text, stack, type) => { if (type == LogType.Exception || type == LogType.Error) errors.Add(text); };
        Application.logMessageReceived += collect;
        try
        {
            scroll.Press(true);
            for (int i = 0; i < 3; i++) EngineLoop.Frame();
            scroll.Press(false);
        }
        finally
        {
            Application.logMessageReceived -= collect;
        }
        Assert.Empty(errors);
        Object.Destroy(view);
        Object.Destroy(prefab);
    }

    // A list filled from Lua a second time (its rows handed back to the pool first) shows its rows
    // again, from data row 0, wherever it had been scrolled to.
    [Fact]
    public void LoopTableRefreshedASecondTimeShowsItsRowsAgain()
    {
        GameObject view = new GameObject("LoopTable");
        UIPanel panel = Add<UIPanel>(view);
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0f, 0f, 200f, 300f);
        UIScrollView scroll = Add<UIScrollView>(view);
        scroll.movement = UIScrollView.Movement.Vertical;
        UITable table = Add<UITable>(Child(view, "Table"));
        table.columns = 1;
        GameObject prefab = new GameObject("Row");
        Add<UIWidget>(prefab).SetDimensions(200, 100);
        UILoopTableComponent list = Add<UILoopTableComponent>(view);
        list.scrollView = scroll;
        list.table = table;
        list.itemPrefab = prefab;
        using (LuaInterface.LuaState L = new LuaInterface.LuaState())
        {
            LuaBinder.Bind(L);
            DelegateFactory.Init();
            L["list"] = list;
            L.DoString(@"
                shown = {}
                list.OnItemUpdate = function(go, index) shown[#shown + 1] = index end
                list:RefreshView(20)");
            // Scrolled down two and a half rows, the list is refilled.
            scroll.MoveRelative(new Vector3(0f, 250f, 0f));
            L.DoString(@"
                shown = {}
                list:RefreshView(10)
                second = table.concat(shown, ',')");
            // The 300 high panel holds three 100 high rows, and three more are kept ready.
            Assert.Equal("0,1,2,3,4,5", L["second"]);
        }
        var rows = new List<TableBaseItem>();
        foreach (TableBaseItem row in table.GetComponentsInChildren<TableBaseItem>()) rows.Add(row);
        rows.Sort((a, b) => a.index.CompareTo(b.index));
        Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, rows.ConvertAll(r => r.index));
        Assert.Equal(-100f, rows[1].transform.localPosition.y - rows[0].transform.localPosition.y);
        Object.Destroy(view);
        Object.Destroy(prefab);
    }

    // The debug console shows a logged line that ends with a space after a word like any other.
    [Fact]
    public void ConsoleShowsALoggedLineThatEndsWithASpace()
    {
        foreach (UIConsole open in Object.FindObjectsOfType<UIConsole>()) Object.DestroyImmediate(open.gameObject);
        var consoleMgr = new ConsoleMgr();
        try
        {
            consoleMgr.Log("loading done ");
            consoleMgr.Log("next");
            consoleMgr.Show(true);
            EngineLoop.Frame();
            UIConsole console = Object.FindObjectsOfType<UIConsole>()[0];
            var shown = new List<string>();
            foreach (UILabel l in console.fastLabel.wrapContent.GetComponentsInChildren<UILabel>()) shown.Add(l.text);
            Assert.Contains("loading done ", shown);
            Assert.Contains("next", shown);
        }
        finally
        {
            consoleMgr.Destroy();
            EngineLoop.Frame();
        }
    }

    // A text pushed to a fast label from a script that ends with a space shows as its own line.
    [Fact]
    public void FastLabelShowsAPushedTextEndingWithASpaceOnItsOwnLine()
    {
        GameObject go = new GameObject("FastLabel");
        go.SetActive(false);
        UIFastLabel fast = Add<UIFastLabel>(go);
        fast.label = Add<UILabel>(Child(go, "Text"));
        fast.label.trueTypeFont = new Font();
        fast.label.SetDimensions(400, 200);
        fast.talbeNode = Add<UITable>(go);
        fast.SetTextData(new FastLabelData(512));
        fast.PushText("hp: ");
        fast.PushText("100");
        go.SetActive(true);
        EngineLoop.Frame();
        Assert.Equal("hp: \n100", fast.label.text);
        Object.Destroy(go);
    }

    [Fact]
    public void WordFilterFindsTheWordsItHoldsInEitherScriptAndLeavesOthers()
    {
        TrieFilter filter = TrieFilter.GetInstance();
        filter.AddKey("badword", TrieNode.DIRTY_WORD_TYPE.COMMON);
        filter.AddKey("開關", TrieNode.DIRTY_WORD_TYPE.COMMON);
        filter.AddKey("spam", TrieNode.DIRTY_WORD_TYPE.CHAT);
        filter.AddKey("體育老師", TrieNode.DIRTY_WORD_TYPE.COMMON);

        Assert.Equal("badword", filter.FindOne("a BadWord here"));
        Assert.Equal("", filter.FindOne("all good words"));
        // Held in traditional script, found in simplified text (and the other way round).
        Assert.Equal("开关", filter.FindOne("按开关"));
        Assert.Equal("体育老师", filter.FindOne("我的体育老师"));
        // A chat word counts only when chat text is checked.
        Assert.Equal("", filter.FindOne("no spam", 0));
        Assert.Equal("spam", filter.FindOne("no spam", 2));
        Assert.Equal(new List<string> { "badword" }, filter.FindAll("badword, spam"));
    }

    [Fact]
    public void EmojiFilterDropsEmojiFromChatTextEvenWhenTheTextIsOnlyEmoji()
    {
        Assert.Equal("a", EmojiFilter.filterEmoji("a\U0001F600"));
        Assert.Equal("", EmojiFilter.filterEmoji("\U0001F600\U0001F44D"));
        Assert.Equal("hi ^001", EmojiFilter.filterEmoji("hi ^001"));
    }

    [Fact]
    public void LoopTitleGridFilledFromLuaShowsATitleRowPerKeyThenItsItemsAndReusesItsRows()
    {
        // The grid as a screen holds it: a title template 40 high, item cells 100 x 100, two a line.
        GameObject view = new GameObject("Grid");
        LuaUILoopTitleGrid grid = Add<LuaUILoopTitleGrid>(view);
        grid.titlePrefab = Child(view, "Title");
        Add<UIWidget>(grid.titlePrefab).SetDimensions(300, 40);
        grid.itemPrefab = Child(view, "Item");
        Add<UIWidget>(grid.itemPrefab).SetDimensions(100, 100);
        grid.maxPerLine = 2;
        using (LuaInterface.LuaState L = new LuaInterface.LuaState())
        {
            LuaBinder.Bind(L);
            DelegateFactory.Init();
            L["grid"] = grid;
            L.DoString(@"
                shown = {}
                grid.OnTitleUpdate = function(go, key) shown[#shown + 1] = 'title ' .. key end
                grid.OnItemUpdate = function(go, value) shown[#shown + 1] = 'item ' .. value end
                grid:Clear()
                grid:AddDicDataByKey(2, 21)
                grid:AddDicDataByKey(1, 11)
                grid:AddDicDataByKey(1, 12)
                grid:AddDicDataByKey(1, 13)
                grid:CreateScrollDicView()
                first = table.concat(shown, ',')");
            Assert.Equal("title 1,item 11,item 12,item 13,title 2,item 21", L["first"]);
            var rows = new List<Vector3>();
            foreach (Transform t in view.transform) if (t.gameObject.activeSelf) rows.Add(t.localPosition);
            Assert.Equal(new[] { new Vector3(0f, 0f, 0f), new Vector3(0f, -40f, 0f), new Vector3(100f, -40f, 0f),
                new Vector3(0f, -140f, 0f), new Vector3(0f, -240f, 0f), new Vector3(0f, -280f, 0f) }, rows);
            Assert.False(grid.titlePrefab.activeSelf);

            // A second view takes the rows the first showed and hides those it does not need.
            L.DoString("shown = {} grid:Clear() grid:AddDicDataByKey(5, 51) grid:CreateScrollDicView() second = table.concat(shown, ',')");
            Assert.Equal("title 5,item 51", L["second"]);
            Assert.Equal(8, view.transform.childCount);
            int active = 0;
            foreach (Transform t in view.transform) if (t.gameObject.activeSelf) active++;
            Assert.Equal(2, active);
        }
        Object.Destroy(view);
    }

    [Fact]
    public void VersionCheckBoxShowsItsTextAndItsButtonRetriesTheCheck()
    {
        LevelDataFile.Install(); // the shipped manifest and localization
        string version = Path.Combine("AssetBundles", Best.BundleConfig.Instance.BundlePlatformStr, "version.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Application.streamingAssetsPath, version)));
        File.Copy(Path.Combine(System.AppContext.BaseDirectory, "data", "StreamingAssets", version), Path.Combine(Application.streamingAssetsPath, version), true);
        string dir = Path.Combine(Application.temporaryCachePath, "version-" + System.Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // A kernel an earlier test left running would lose its place to this one and run on unseen.
        Framework.GameKernel.Shutdown();
        EngineLoop.Frame();
        var kernel = new GameObject("kernel");
        kernel.AddComponent<LuaClient>();
        using (var cdn = new Cdn.CdnServer(dir))
        {
            try
            {
                cdn.Start();
                if (SDKManager.GetSdkInstance() == null) SDKManager.InitEnv();
                LuaClient.GetMainState().DoString("checked = 0 function OnVersionChecked() checked = checked + 1 end");
                // The service fails (a folder stands where its answer should be): the check offers a retry.
                Directory.CreateDirectory(Path.Combine(dir, "latest"));
                ProjectConfigUtility.sdkVersionUpdataUrl = cdn.Url + "latest";
                NS_VersionUpdate.CheckVersionManager.Create("OnVersionChecked");
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                GameObject box = GameObject.Find("MessageBox");
                Assert.True(box != null && box.activeSelf);
                Assert.Equal(LocalizationMgr.GetLocalizedStrWithCodeByID(5607), box.transform.Find("Content").GetComponent<UILabel>().text);
                GameObject retry = box.transform.Find("Btn0").gameObject;
                Assert.Equal(LocalizationMgr.Instance().GetLocalizeStrByID(32), retry.transform.Find("Label").GetComponent<UILabel>().text);
                Assert.False(box.transform.Find("Btn1").gameObject.activeSelf);

                Directory.Delete(Path.Combine(dir, "latest"));
                File.WriteAllText(Path.Combine(dir, "latest"), "{\"status\":-1,\"message\":\"\"}");
                UICamera.Notify(retry, "OnClick", null);
                Assert.False(box.activeSelf);
                for (int i = 0; i < 10; i++) EngineLoop.Frame();
                Assert.Equal(1, LuaClient.GetMainState().DoString<int>("return checked"));
            }
            finally
            {
                ProjectConfigUtility.sdkVersionUpdataUrl = null;
                VersionInfoData.CurrentVersionInfo = null;
                Object.DestroyImmediate(kernel);
                foreach (string name in new[] { "CheckVersionManager", "MessageBox" })
                    for (GameObject go; (go = GameObject.Find(name)) != null;) Object.DestroyImmediate(go);
            }
        }
    }

    // A grid under a soft-clipped panel hides the items scrolled out of view; refreshed after its
    // children change, it still shows those items again once they are scrolled back into view.
    [Fact]
    public void BetterGridShowsItsHiddenItemsAgainAfterARefresh()
    {
        var panelGo = new GameObject("ClipPanel");
        UIPanel panel = panelGo.AddComponent<UIPanel>();
        panel.clipping = UIDrawCall.Clipping.SoftClip;
        panel.baseClipRegion = new Vector4(0f, 0f, 200f, 200f);
        GameObject gridGo = Child(panelGo, "Grid");
        UIBetterGrid grid = gridGo.AddComponent<UIBetterGrid>();
        grid.itemWidth = 100f;
        grid.itemHeight = 100f;
        var items = new List<GameObject>();
        for (int i = 0; i < 4; i++)
        {
            items.Add(Child(gridGo, "Item" + i));
            items[i].transform.localPosition = new Vector3(0f, -100f * i, 0f);
        }
        try
        {
            EngineLoop.Frame();
            Assert.False(items[3].activeSelf);
            Child(gridGo, "Item4").transform.localPosition = new Vector3(0f, -400f, 0f);
            grid.RefreshItemData();
            panel.clipOffset = new Vector2(0f, -300f);
            EngineLoop.Frame();
            Assert.True(items[3].activeSelf);
            Assert.False(items[0].activeSelf);
        }
        finally
        {
            Object.DestroyImmediate(panelGo);
        }
    }
}
