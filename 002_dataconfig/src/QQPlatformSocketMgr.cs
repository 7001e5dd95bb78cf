using System;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using Assets.ObdeZo.BasicSystem.SDK.Platform.QQPlatform;
using LitJson;

/// <summary>
/// The WebSocket link to the QQ game hall client, which listens on this machine at the port given on
/// the command line (QQPlatformInfo.GetPort). Commands go as JSON {"cmd": ..., "param": ...}. With no
/// port (not started from the hall) nothing is connected and commands are dropped.
/// </summary>
public class QQPlatformSocketMgr
{
    private static QQPlatformSocketMgr _instance;

    private ClientWebSocket socket;
    private string openId = "";

    public static QQPlatformSocketMgr GetInstance()
    {
        if (_instance == null)
        {
            _instance = new QQPlatformSocketMgr();
        }
        return _instance;
    }

    public void Init(int port, string openId)
    {
        this.openId = openId;
        if (port <= 0)
        {
            return;
        }
        socket = new ClientWebSocket();
        try
        {
            socket.ConnectAsync(new Uri("ws://127.0.0.1:" + port), CancellationToken.None).Wait(3000);
        }
        catch (Exception e)
        {
            ReleaseLogger.Log("QQ大厅接入", LOGTYPE.Normal, "JalroDex", "websocket connect failed: " + e.Message);
        }
    }

    public void CallPlatformOpenPay(string param)
    {
        JsonData data = new JsonData();
        data[QQPlatformConstStr.CMD_KEY] = QQPlatformConstStr.CMD_PAY;
        data[QQPlatformConstStr.KEY_OPENID] = openId;
        data[QQPlatformConstStr.CMD_PARAM] = param;
        Send(data.ToJson());
    }

    private void Send(string text)
    {
        if (socket == null || socket.State != WebSocketState.Open)
        {
            return;
        }
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        socket.SendAsync(new ArraySegment<byte>(bytes), WebSocketMessageType.Text, true, CancellationToken.None);
    }
}
