/*
 * Runs an in-game console panel that either shows a scrolling text log or lists every CVar in
 * CVarTable.watchVarTable, using the same UIEndlessLabel for both. Button clicks wired in Awake
 * call OnEnter, Clear and OnWatch. OnEnter passes non-empty input to OnInputEvent subscribers, and
 * OnWatch toggles which ConsoleData the label shows. Each visible change briefly clears the
 * panel's widgetsAreStatic through a coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(UIPanel))]
public class UIConsole : MonoBehaviour {
    public UILabel watchTitle;
    public UIInput input;
    public UIEndlessLabel fastLabel;

    /// <summary>
    /// Both delegates start as no-op lambdas, so invoking them with no subscribers does not throw.
    /// </summary>
    public event Action<string> OnInputEvent = (a) => { };

    public Action OnUIClosed = () => { };

    private string inputString = string.Empty;
    private bool beClose;
    private bool beWatch;
    private UIPanel panel;

    private ConsoleData varDatas;
    private ConsoleData textDatas;

    void Awake()
    {
        GameObject go = gameObject;
        panel = go.GetComponent<UIPanel>();
        go.GetComponentInChildren<UIEventListener>("BtnEnter").onClick += OnEnter;
        go.GetComponentInChildren<UIEventListener>("BtnClear").onClick += Clear;
        go.GetComponentInChildren<UIEventListener>("BtnWatch").onClick += OnWatch;
    }

    void Start()
    {
        textDatas = fastLabel.LabelData;

        var pos = this.transform.localPosition;
        // Uses int arithmetic. At 1920 by 1080, 1920*640/2160 truncates to 568, so x becomes
        // -568+221 = -347.
        pos.x = -Screen.width * 640 / (2 * Screen.height) + 221;
        this.transform.localPosition = pos;
    }

    public void Refresh()
    {
        fastLabel.ScrollToEnd();
    }

    public void SetTextData(ConsoleData data)
    {
        textDatas = data;
        fastLabel.LabelData = data;
    }

    public void Clear(GameObject go = null)
    {
        StartCoroutine(OnOffsetFinished());
        fastLabel.Clear();
    }

    public void Close()
    {
        // beClose makes repeat calls no-ops, so OnUIClosed runs once before the object is
        // deactivated and destroyed.
        if (!beClose)
        {
            beClose = true;
            OnUIClosed();
            gameObject.SetActive(false);
            Destroy(gameObject);
        }
    }

    public void OnEnter(GameObject go = null)
    {
        inputString = input.value;
        StartCoroutine(OnOffsetFinished());
        if (string.IsNullOrEmpty(inputString))
        {
            fastLabel.ScrollToEnd();
            return;
        }
        // Handlers run synchronously, so the watch list rebuilt next reflects any CVar they
        // changed.
        OnInputEvent(inputString);
        if(beWatch)
        {
            ShowVars();
        }
    }

    IEnumerator OnOffsetFinished()
    {
        panel.widgetsAreStatic = false;
        // WaitForSeconds uses scaled time, so the flag is restored after 0.21 game seconds.
        yield return new WaitForSeconds(0.21f);
        panel.widgetsAreStatic = true;
    }

    public void OnWatch(GameObject go)
    {
        if (beWatch)
        {
            beWatch = false;
            watchTitle.text = "WatchVars";
            StartCoroutine(OnOffsetFinished());
            ShowTexts();
        }
        else
        {
            beWatch = true;
            // The title names the view a click would switch to, so it reads "Console" while the
            // watch list is shown.
            watchTitle.text = "Console";
            StartCoroutine(OnOffsetFinished());
            ShowVars();
        }
    }

    void ShowTexts()
    {
        if (textDatas != fastLabel.LabelData)
        {
            fastLabel.SwitchData(textDatas);
        }
    }

    void ShowVars()
    {
        int size = CVarTable.watchVarTable.Count;
        // A new buffer is made only when none exists or it has fewer slots than the table has
        // entries. In every case it is then cleared and refilled in dictionary enumeration order.
        if (varDatas == null || varDatas.maxListCount < size)
        {
            size = Mathf.Max(32, UnGfx.NextPowerOfTwo(size));
            varDatas = new ConsoleData(512);
        }
        using (CString.Block()) 
        {
            varDatas.Clear();
            foreach (var kvp in CVarTable.watchVarTable)
            {
                varDatas.PushText(kvp.Value.ToString());
            }

            fastLabel.SwitchData(varDatas);
        }
    }
}
