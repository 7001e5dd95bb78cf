/*
 * Abstract contract for cloud file backends: uploading image bytes or audio clips with Lua
 * callbacks, building sized image URLs, and deleting files.
 */
using UnityEngine;
using LuaInterface;

public abstract class CloudServiceBase 
{
    public abstract void UploadImageFile(string remotePath, byte[] buffer, LuaTable parms, LuaFunction callbackfunc, RequestMsg curUploadRequestState);
    public abstract void UploadAudioFile(string url, AudioClip audioClip, LuaTable parms, LuaFunction callbackfunc);

    public abstract string FormatImageFileUrl(string url, int width, int height, int quality = 100);
    public abstract void DeleteFile(string url);

}
