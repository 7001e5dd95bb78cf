/*
 * Binds one image request to a UITexture and queues such requests per group. A DownloadItem holds
 * the target texture, the fetched bytes and an errorID. SetImage decodes the bytes into the
 * texture and then always reports through DownloadError, which calls the Lua callback with the
 * errorID, where 0 means success. DownloadGroup keeps a list of pending items, hands them out
 * front first, and places each new item by a rule chosen by groupID.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class DownloadItem
{
  public UITexture texture;
  public string url;
  public bool adaptUITexture;
  public bool isAdaptSmall;
  public bool isCircle;
  public LuaFunction callbackfunc;
  public byte[] bytes;
  public string localPath;
    public int page;
  public int errorID;


  public DownloadItem( string url, UITexture texture, bool adaptUITexture, bool isAdaptSmall, bool isCircle, int page, LuaFunction callbackfunc )
  {
    this.url = url;
    this.texture = texture;
    this.adaptUITexture = adaptUITexture;
    this.isAdaptSmall = isAdaptSmall;
    this.isCircle = isCircle;
    this.callbackfunc = callbackfunc;
      this.page = page;

    // The cache file name is the url's hash code appended to the cache folder path, so equal urls
    // map to the same file.
    this.localPath = ImageUpDownTool.GetCachePath() + url.GetHashCode();
  }

  public void DownloadError( int errorID )
  {
    if (errorID != 0 && texture != null)
    {
      texture.mainTexture = null;
      texture.gameObject.SetActive(false);
      texture.gameObject.SetActive(true);
    }

    if (callbackfunc != null)
    {
      callbackfunc.BeginPCall();
      callbackfunc.Push(errorID);
      callbackfunc.PCall();
      callbackfunc.EndPCall();
    }
  }

  public void SetImage()
  {
    if (errorID == 0)
    {
      if (texture != null)
      {
        Texture2D tex = ImageUpDownTool.CreateTexture();
        if (ImageConversion.LoadImage(tex, bytes))
        {

          ImageUpDownTool.ClearTexture(texture);
          texture.mainTexture = tex;
          texture.isAssetRes = false;

          if (adaptUITexture)
          {
            ImageUpDownTool.AdaptUITexture(texture, tex, isCircle, isAdaptSmall);
          }
        }
        else
        {
          ImageUpDownTool.ClearTexture(texture);
          // 3 marks bytes that would not decode as an image, and 4 below marks an item whose
          // texture is null.
          errorID = 3;
        }

      }
      else
      {
        errorID = 4;
      }
    }

    this.DownloadError(errorID);
  }
}

/// <summary>
/// 地图图片请求时候分组
/// </summary>
public class DownloadGroup
{
  public int groupID;
  public List<DownloadItem> listDownItem;

  public DownloadGroup( int id, List<DownloadItem> list )
  {
    this.groupID = id;
    this.listDownItem = list;
  }

  public DownloadItem GetItem()
  {
    if (listDownItem != null && listDownItem.Count > 0)
    {
      DownloadItem item = listDownItem[0];
      listDownItem.RemoveAt(0);
      return item;
    }

    return null;
  }

  public void AddItem( DownloadItem item )
  {
      // 地图块 分页码优先, 其他无优先级
    if (groupID == 0)
    {
      int index = 0;
      for (int i = 0; i < listDownItem.Count; i++)
      {
        // Inserts before the first item whose page is 0 or differs from the new one. Example:
        // pages [2,2,0] and a new page-2 item give index 2, so it joins the end of the page-2 run;
        // if no item matches, index stays 0 and the item goes to the front.
        if( listDownItem[i].page == 0 || listDownItem[i].page != item.page)
        {
          index = i;
          break;
        }
      }
      listDownItem.Insert(index, item);
    }
    else if (groupID == 1)
    {
      listDownItem.Add(item);
    }
    else
    {
      // Any other group keeps only one page, so a new item for a different page first drops every
      // queued item.
      if (listDownItem.Count > 0 && listDownItem[0].page != item.page )
      {
        listDownItem.Clear();
      }
      listDownItem.Add(item);
    }
  }
}
