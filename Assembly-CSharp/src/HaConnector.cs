using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using cn.gecko.broadcast;

/// <summary>
/// TCP connection to the game server. Each message goes both ways as one frame: a 4-byte
/// big-endian length, then that many bytes of a serialized typed message (ProtobufUtilsNet).
/// Received frames are queued on XSocketMsgSyn from the reader thread.
/// </summary>
public class HaConnector
{
    private HaConfiguration _configuration;
    private XSocketMsgSyn _receiver;
    private TcpClient _client;
    private NetworkStream _stream;
    private volatile bool _closedByClient;

    public HaConnector(HaConfiguration configuration, XSocketMsgSyn receiver)
    {
        _configuration = configuration;
        _receiver = receiver;
    }

    /// <summary>
    /// Blocks until connected or the configured timeout; on success the reader thread runs and
    /// XSocket.IsOnLink is set.
    /// </summary>
    public bool connect(string host, int port)
    {
        _client = new TcpClient();
        try
        {
            if (!_client.ConnectAsync(host, port).Wait(_configuration.getConnectTimeout()))
            {
                _client.Close();
                return false;
            }
        }
        catch (AggregateException)
        {
            _client.Close();
            return false;
        }
        _stream = _client.GetStream();
        XSocket.IsOnLink = true;
        Thread reader = new Thread(read);
        reader.IsBackground = true;
        reader.Start();
        return true;
    }

    public void send(GeneralRequest request)
    {
        MemoryStream body = new MemoryStream();
        ProtoBuf.Serializer.Serialize(body, com.obrevel.xy.proto.ProtobufUtilsNet.packInto(request));
        byte[] frame = new byte[4 + body.Length];
        writeLength(frame, (int)body.Length);
        body.ToArray().CopyTo(frame, 4);
        lock (this)
        {
            _stream.Write(frame, 0, frame.Length);
        }
    }

    /// <summary>
    /// Closes the link from this side; it is not taken for a server close (LoginManager.HAClose).
    /// </summary>
    public void disConnect(bool notify)
    {
        _closedByClient = true;
        XSocket.IsOnLink = false;
        if (_client != null)
        {
            _client.Close();
        }
    }

    private void read()
    {
        byte[] header = new byte[4];
        bool ended = false;
        try
        {
            while (readFully(header))
            {
                byte[] body = new byte[(header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]];
                if (!readFully(body))
                {
                    break;
                }
                _receiver.AddMsg(new ProtoByteArray(body));
            }
            ended = true;
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        // A close from this side was already reported by disConnect.
        if (!_closedByClient)
        {
            // The server ended the link itself (the end of its stream, not a failure).
            LoginManager.HAClose = ended;
            XSocket.IsOnLink = false;
        }
    }

    private bool readFully(byte[] buffer)
    {
        int offset = 0;
        while (offset < buffer.Length)
        {
            int count = _stream.Read(buffer, offset, buffer.Length - offset);
            if (count <= 0)
            {
                return false;
            }
            offset += count;
        }
        return true;
    }

    private static void writeLength(byte[] frame, int length)
    {
        frame[0] = (byte)(length >> 24);
        frame[1] = (byte)(length >> 16);
        frame[2] = (byte)(length >> 8);
        frame[3] = (byte)length;
    }
}
