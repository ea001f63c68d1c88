using cn.gecko.broadcast;

/// <summary>
/// The game's side of the connection. OnByteData runs on the main thread (XSocketMsgSyn.Update):
/// it decodes the frame into the data class, gives a reply to the callback kept for its serial,
/// and hands any other message to the listeners through SocketManager.
/// </summary>
public class XSocket
{
    /// <summary>
    /// True while the connection to the game server is open.
    /// </summary>
    public static volatile bool IsOnLink = false;

    /// <summary>
    /// Set by tools that run the game code without a frame loop: no request timeout timer.
    /// </summary>
    public static bool IsToolMode = false;

    public HaConnector getSocket()
    {
        return HaApplicationContext.getConnector();
    }

    public void send(GeneralRequest request)
    {
        getSocket().send(request);
    }

    public void OnByteData(ProtoByteArray msg)
    {
        object message = com.obrevel.xy.proto.ProtobufUtilsNet.parseTypedMessageFrom(msg.ToArray());
        GeneralResponse response = message as GeneralResponse;
        ActionCallback callback = response == null ? null : ActionCallbackManager.remove(response.serial);
        if (callback == null)
        {
            SocketManager.getInstance().dispatch(message);
        }
        else if (response is ErrorResponse)
        {
            callback.onError(response as ErrorResponse);
        }
        else
        {
            callback.onSuccess(response);
        }
    }
}
