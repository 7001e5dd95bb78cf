/*
 * Chooses one CloudServiceBase backend from a string flag when constructed, then passes image
 * uploads, audio uploads and image-URL formatting straight to it with the arguments unchanged.
 */
using UnityEngine;
using LuaInterface;

/// <summary>
/// 云服务器中心 类
/// </summary>
public class CloudServiceTool
    
{
    private CloudServiceBase service;

    /// <summary>
    /// The flag match is exact and case-sensitive: "COS" and "SOURCE" select a backend, and any
    /// other value leaves service unassigned.
    /// </summary>
    public CloudServiceTool(string flag)
    {
        if (flag.Equals("COS"))
        {
            service = new TencentService();
        }
        else if (flag.Equals("SOURCE"))
        {
            service = new SourceSiteService();
        }
    }
    public void DoUploadImageFile(string remotePath, byte[] buffer, LuaTable parms, LuaFunction callbackfunc, RequestMsg curUploadRequestState)
    {
        service.UploadImageFile(remotePath, buffer, parms, callbackfunc, curUploadRequestState);
    }
    public void DoUploadAudioFile(string url, AudioClip audioClip, LuaTable parms, LuaFunction callbackfunc)
    {
        service.UploadAudioFile(url, audioClip, parms, callbackfunc);
    }




    public string DoFormatUrl(string url, int width, int height, int quality = 100)
    {
        return service.FormatImageFileUrl(url, width, height, quality);
    }
}
