/*
 * Extends an NGUI slider so that each forced update reports its state to Lua. A change function,
 * named in the inspector or by SetData, receives a Vector4 of the two SetData parameters, the
 * current value and the sibling index. InitSlider arms a one-shot callback that receives the UI
 * type and sibling index on the next ForceUpdate and is then dropped. OnDisable clears all of
 * this.
 */
using UnityEngine;
using LuaInterface;

public class UILuaSlider : UISlider
{

    [SerializeField,Tooltip("lua.function")]
    public string luaAndFucName;

    private LuaFunction SliderChange;
    private LuaFunction InitCallback;
    private UISprite uiSprite;

    /// <summary>
    /// Both stay -1 until SetData supplies them, and they are not reset on disable.
    /// </summary>
    private float parmas = -1f; //参数1
    private float parmas2 = -1f; //参数2

    private bool isInit = false; //是否初始化
    private int uiType;//自己的ui类型

   
    public void Awake()
    {
        uiSprite = GetComponent<UISprite>();
       
        if (!string.IsNullOrEmpty(luaAndFucName)) {
            SliderChange = LuaClient.GetMainState().GetFunction(luaAndFucName,true);
        }
    }

    private void OnEnable()
    {
        if (SliderChange == null && !string.IsNullOrEmpty(luaAndFucName)) {
            SliderChange = LuaClient.GetMainState().GetFunction(luaAndFucName,true);
        }
    }

    public void OnDisable()
    {
        // Awake runs once, so after re-enabling, OnEnable restores the inspector function and
        // SetData or InitSlider must supply the others again.
        uiType = -1;
        isInit = false;
        SliderChange = null;
        InitCallback = null;
    }

    /// <summary>
    /// 设置外部数据
    /// </summary>
    public void SetData(float parmas,float parmas2,string luaName)
    {
        this.parmas = parmas;
        this.parmas2 = parmas2;
        if (!string.IsNullOrEmpty(luaName))
        {
            SliderChange = LuaClient.GetMainState().GetFunction(luaName, true);
        }
    }

    /// <summary>
    /// 初始化Slider-根据型号来改变显示的数值
    /// </summary>
    public void InitSlider(int uiType,float sliderValue,string luaFunc)
    {
        // With an empty function name nothing is changed, not even the value or the type.
        if (string.IsNullOrEmpty(luaFunc)) return;
        this.uiType = uiType;
        this.value = sliderValue;
        InitCallback = LuaClient.GetMainState().GetFunction(luaFunc,true);
        isInit = true;
    }
    /// <summary>
    /// 获取Spiroute颜色值
    /// </summary>
    public Color GetColorFromeSprite()
    {
        Texture2D texture = uiSprite.mainTexture as Texture2D;
        // Samples the middle row at a column proportional to value: width 256 and value 0.5 give
        // column 127.
        int pixelWidth = (int)(value * (texture.width - 1));
        Color buttonColor = texture.GetPixel(pixelWidth, texture.height / 2);
        return buttonColor;
    }
    public override void ForceUpdate()
    {
        base.ForceUpdate();
        if (SliderChange != null)
        {
            int index = transform.GetSiblingIndex();
            SliderChange.BeginPCall();
            // Packed as x = first parameter, y = slider value, z = second parameter, w = sibling
            // index.
            SliderChange.Push(new Vector4(parmas, value, parmas2,index));
            SliderChange.PCall();
            SliderChange.EndPCall();
        }
        if (isInit)
        {
            if (InitCallback!=null)
            {
                int index = transform.GetSiblingIndex();
                InitCallback.BeginPCall();
                InitCallback.Push(new Vector2(uiType,index));
                InitCallback.PCall();
                InitCallback.EndPCall();
                // Clearing the callback and the flag makes it fire only once for each InitSlider
                // call.
                InitCallback = null;
                isInit = false;
            }
            
        }
    }
}
