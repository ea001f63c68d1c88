using System.IO;

/// <summary>
/// The bytes of one received frame: one serialized typed message. The socket's reader thread
/// queues it on XSocketMsgSyn, and XSocket.OnByteData reads it on the main thread.
/// </summary>
public class ProtoByteArray : MemoryStream
{
    public ProtoByteArray(byte[] bytes)
        : base(bytes)
    {
    }
}
