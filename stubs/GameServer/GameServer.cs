// Stands in for the game server, which is not rebuilt here. It holds no game rules: it listens on
// 127.0.0.1 at the port it is given, answers every request frame of the client with a reply for
// the request's serial (a SuccessResponse, or the reply a script line set for that action), and
// sends the messages a script line names. Frames are as the client's HaConnector writes them: a
// 4-byte big-endian length, then one serialized typed message (ProtobufUtilsNet).
//
// Script lines:
//   send <DataClass> [field=value ...]           the message goes to every connected client
//   reply <action> <DataClass> [field=value ...]  later requests with that action get this reply
//   close                                          drops the connected clients (it goes on listening)
// A field path may be dotted (inviter.id=p2) and may index a list (playerDtos.0.id=p1, which
// makes the element); list fields also take comma-separated values; a value with spaces is
// written in double quotes. An element of a list of objects (DataList.items) is made by naming its
// class first (items.0=MailDto, then items.0.id=m1), and so is a subclass of a field's class
// (actions.0=GameVideoGeneralAction). DataClass is a class of the game's data classes
// (com.obrevel.xy.modules.*, cn.gecko.broadcast), by its name or full name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using cn.gecko.broadcast;

public class GameServer
{
    private TcpListener _listener;
    private readonly List<NetworkStream> _clients = new List<NetworkStream>();
    private readonly Dictionary<string, GeneralResponse> _replies = new Dictionary<string, GeneralResponse>();

    /// <summary>
    /// Called on the connection's thread for each request received.
    /// </summary>
    public Action<GeneralRequest> OnRequest;

    /// <summary>
    /// Port 0 takes a free port; Port tells which after Start.
    /// </summary>
    public GameServer(int port)
    {
        _listener = new TcpListener(IPAddress.Loopback, port);
    }

    public int Port
    {
        get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
    }

    public void Start()
    {
        _listener.Start();
        Thread accept = new Thread(acceptClients);
        accept.IsBackground = true;
        accept.Start();
    }

    public void Stop()
    {
        _listener.Stop();
        Close();
    }

    /// <summary>
    /// Drops the connected clients, as a server that closes or logs a player out does; it goes on listening.
    /// </summary>
    public void Close()
    {
        lock (_clients)
        {
            foreach (NetworkStream client in _clients)
            {
                client.Close();
            }
            _clients.Clear();
        }
    }

    public void Send(object message)
    {
        byte[] frame = toFrame(message);
        lock (_clients)
        {
            foreach (NetworkStream client in _clients)
            {
                client.Write(frame, 0, frame.Length);
            }
        }
    }

    public void SetReply(string action, GeneralResponse reply)
    {
        lock (_replies)
        {
            _replies[action] = reply;
        }
    }

    /// <summary>
    /// Runs one script line (see the top of this file).
    /// </summary>
    public void Run(string line)
    {
        Match send = Regex.Match(line.Trim(), "^send\\s+(\\S+)\\s*(.*)$");
        Match reply = Regex.Match(line.Trim(), "^reply\\s+(\\S+)\\s+(\\S+)\\s*(.*)$");
        if (send.Success)
        {
            Send(build(send.Groups[1].Value, send.Groups[2].Value));
        }
        else if (reply.Success)
        {
            SetReply(reply.Groups[1].Value, (GeneralResponse)build(reply.Groups[2].Value, reply.Groups[3].Value));
        }
        else if (line.Trim() == "close")
        {
            Close();
        }
        else
        {
            throw new ArgumentException("unknown script line: " + line);
        }
    }

    private void acceptClients()
    {
        try
        {
            while (true)
            {
                TcpClient client = _listener.AcceptTcpClient();
                NetworkStream stream = client.GetStream();
                lock (_clients)
                {
                    _clients.Add(stream);
                }
                Thread reader = new Thread(() => serve(stream));
                reader.IsBackground = true;
                reader.Start();
            }
        }
        catch (SocketException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
    }

    private void serve(NetworkStream stream)
    {
        byte[] header = new byte[4];
        try
        {
            while (readFully(stream, header))
            {
                byte[] body = new byte[(header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]];
                if (!readFully(stream, body))
                {
                    break;
                }
                GeneralRequest request = (GeneralRequest)com.obrevel.xy.proto.ProtobufUtilsNet.parseTypedMessageFrom(body);
                if (OnRequest != null)
                {
                    OnRequest(request);
                }
                GeneralResponse reply;
                lock (_replies)
                {
                    _replies.TryGetValue(request.action, out reply);
                }
                if (reply == null)
                {
                    reply = new SuccessResponse();
                }
                reply.serial = request.serial;
                byte[] frame = toFrame(reply);
                lock (_clients)
                {
                    stream.Write(frame, 0, frame.Length);
                }
            }
        }
        catch (IOException)
        {
        }
        catch (ObjectDisposedException)
        {
        }
        lock (_clients)
        {
            _clients.Remove(stream);
        }
        stream.Close();
    }

    private static bool readFully(Stream stream, byte[] buffer)
    {
        int offset = 0;
        while (offset < buffer.Length)
        {
            int count = stream.Read(buffer, offset, buffer.Length - offset);
            if (count <= 0)
            {
                return false;
            }
            offset += count;
        }
        return true;
    }

    private static byte[] toFrame(object message)
    {
        MemoryStream body = new MemoryStream();
        ProtoBuf.Serializer.Serialize(body, com.obrevel.xy.proto.ProtobufUtilsNet.packInto(message));
        byte[] frame = new byte[4 + body.Length];
        int length = (int)body.Length;
        frame[0] = (byte)(length >> 24);
        frame[1] = (byte)(length >> 16);
        frame[2] = (byte)(length >> 8);
        frame[3] = (byte)length;
        body.ToArray().CopyTo(frame, 4);
        return frame;
    }

    /// <summary>
    /// A new object of the named data class with the fields of "field=value ..." set.
    /// </summary>
    private static object build(string className, string fields)
    {
        Type type = findClass(className);
        object message = Activator.CreateInstance(type);
        foreach (Match m in Regex.Matches(fields, "([\\w\\.]+)=(\"([^\"]*)\"|\\S*)"))
        {
            string value = m.Groups[3].Success ? m.Groups[3].Value : m.Groups[2].Value;
            setPath(message, m.Groups[1].Value.Split('.'), 0, value);
        }
        return message;
    }

    private static Type findClass(string name)
    {
        Type found = null;
        foreach (Type type in typeof(GeneralRequest).Assembly.GetTypes())
        {
            if ((type.Name == name || type.FullName == name) && type.Namespace != "com.obrevel.xy.proto")
            {
                if (found != null)
                {
                    throw new ArgumentException("several data classes are named " + name + ": give the full name");
                }
                found = type;
            }
        }
        if (found == null)
        {
            throw new ArgumentException("no data class " + name);
        }
        return found;
    }

    private static void setPath(object target, string[] path, int index, string value)
    {
        Type type = target.GetType();
        FieldInfo field = type.GetField(path[index]);
        PropertyInfo property = field == null ? type.GetProperty(path[index]) : null;
        if (field == null && property == null)
        {
            throw new ArgumentException(type.Name + " has no member " + path[index]);
        }
        Type memberType = field != null ? field.FieldType : property.PropertyType;
        object current = field != null ? field.GetValue(target) : property.GetValue(target);
        int item;
        if (index < path.Length - 1)
        {
            if (current == null)
            {
                current = Activator.CreateInstance(memberType);
            }
            if (current is IList && int.TryParse(path[index + 1], out item))
            {
                // An index names a list element, made (with those before it) if missing; a string
                // element starts as null.
                IList list = (IList)current;
                Type elementType = memberType.GetGenericArguments()[0];
                while (list.Count <= item)
                {
                    list.Add(elementType == typeof(string) ? null : Activator.CreateInstance(elementType));
                }
                if (index + 1 < path.Length - 1)
                {
                    setPath(list[item], path, index + 2, value);
                }
                else
                {
                    list[item] = parse(elementType, value);
                }
            }
            else
            {
                setPath(current, path, index + 1, value);
            }
        }
        else
        {
            current = parse(memberType, value);
        }
        if (field != null)
        {
            field.SetValue(target, current);
        }
        else
        {
            property.SetValue(target, current);
        }
    }

    private static object parse(Type type, string value)
    {
        if (type == typeof(object) || (type.IsClass && type != typeof(string) && !type.IsGenericType))
        {
            return Activator.CreateInstance(findClass(value));
        }
        if (type.IsEnum)
        {
            return Enum.Parse(type, value);
        }
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
        {
            IList list = (IList)Activator.CreateInstance(type);
            foreach (string item in value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(parse(type.GetGenericArguments()[0], item));
            }
            return list;
        }
        return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
    }
}
