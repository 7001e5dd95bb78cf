/*
 * Holds the state of one upload request: the target url, the image bytes, the Lua parameter table
 * and callback, and the HttpWebRequest once one is created, so that it can be aborted. The
 * three-argument constructor leaves imageBuffer null.
 */
using System.Text;
using LuaInterface;
using System.IO;
using System.Net;

public class RequestMsg
{
  /// <summary>
  /// Size of the BufferRead array that both constructors allocate.
  /// </summary>
  private const int BUFFER_SIZE = 1024;
  public StringBuilder requestData;
  public byte[] BufferRead;
  public HttpWebRequest request;
  public HttpWebResponse response;
  public Stream streamResponse;
  public byte[] imageBuffer;

  private LuaFunction _cb;
  public LuaFunction cb
  {
    get { return _cb; }
  }
  private LuaTable _parms;
  public LuaTable parms
  {
    get { return _parms; }
  }
  private string _url;
  public string url
  {
    get { return _url; }
  }

  public RequestMsg( string url, byte[] imageBuffer, LuaTable parms, LuaFunction callbackfunc )
  {
    BufferRead = new byte[BUFFER_SIZE];
    requestData = new StringBuilder("");
    request = null;
    streamResponse = null;
    this.imageBuffer = imageBuffer;
    this._url = url;
    this._cb = callbackfunc;
    this._parms = parms;
  }
  public RequestMsg( string url, LuaTable parms, LuaFunction callbackfunc )
  {
    BufferRead = new byte[BUFFER_SIZE];
    requestData = new StringBuilder("");
    request = null;
    streamResponse = null;
    this._url = url;
    this._cb = callbackfunc;
    this._parms = parms;
  }

  /// <summary>
  /// Does nothing until a request has been assigned; after that it cancels that request.
  /// </summary>
  public void Abort()
  {
    if(request != null)
    {
      request.Abort();
    }
  }

}
