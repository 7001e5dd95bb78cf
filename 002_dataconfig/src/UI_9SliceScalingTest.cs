/*
 * Defines a header record for sliced scene images and SceneSlicedData, which points at fixed asset
 * paths and parses their data. Initialize calls ResetDataVisible for types 0 and 1, then handles
 * two more path pairs; every step sets _texToAssetName and _infoName, then passes ReadFile's bytes
 * to InitData. Only the last pair assigned stays in the fields. InitData reads five header values
 * in a fixed order into a local SliceParam.
 */
using LuaInterface;

class SliceParam
{
	public uint bytesPerPixel;   
	public uint pixelWidth;
	public uint pixelHeight;
	public uint xCount;            
	public uint yCount;
	public uint[] x;
	public uint[] y;
}
public class EventEnable
{
    public string eventName;
    public bool isEnable;
}

public class SceneSlicedData
{
   
    private string _texToAssetName = string.Empty;
    private string _infoName = string.Empty;

    #region 公用方法
    public void Initialize()
    {
        ResetDataVisible(0);
        ResetDataVisible(1);
        _texToAssetName = "NoComplateRes/Scene_sliced_png/Lobby/Lobby_Top/";
        _infoName = "NoComplateRes/Scene_sliced_png/Lobby/Lobby_Top/sliced";
        this.InitData(this.ReadFile(_infoName));


        _texToAssetName = "NoComplateRes/Scene_sliced_png/Lobby/Lobby_Bottom/";
        _infoName = "NoComplateRes/Scene_sliced_png/Lobby/Lobby_Bottom/sliced";
        this.InitData(this.ReadFile(_infoName));
    }

    public void UnInitialize()
    {
        UnRegisterEvents();
    }

    public void RegisterEvents()
    {

    }

    public void UnRegisterEvents()
    {

    }

    /// <summary>
    /// 重置数据可视状态
    /// </summary>
    public void ResetDataVisible(int type)
    {
        // Any type other than 0, such as 1 or -5, selects the Bottom paths.
        if (type == 0)
        {
            _texToAssetName = "NoComplateRes/Scene_sliced_png/Lobby/Bg_Top/";
            _infoName = "NoComplateRes/Scene_sliced_png/Lobby/Bg_Top/sliced";
        }
        else
        {
            _texToAssetName = "NoComplateRes/Scene_sliced_png/Lobby/Bg_Bottom/";
            _infoName = "NoComplateRes/Scene_sliced_png/Lobby/Bg_Bottom/sliced";
        }
        this.InitData(this.ReadFile(_infoName));
    }
    #endregion

    public byte[] ReadFile(string str)
    {
        //不包含后缀
        byte[] assetData = new byte[] { };
        // Logs the requested path at error level and returns an empty array.
        Debugger.LogError("FN_SCENE_SLICED_BYTES  {0} IS  NULL", str);

        return assetData;
    }

    public void InitData(byte[] data)
    {
        SliceParam param = new SliceParam();
        // The five consecutive ReadUInt32 calls fix the header layout: bytes per pixel, width,
        // height, x count, y count.
        CString stream = new CString(data);
        param.bytesPerPixel = stream.ReadUInt32();
        param.pixelWidth = stream.ReadUInt32();
        param.pixelHeight = stream.ReadUInt32();

        param.xCount = stream.ReadUInt32();
        param.yCount = stream.ReadUInt32();        
    }

}
