using System.Collections.Generic;

/// <summary>
/// Holds the game's socket and the message processors. A server message that is no reply goes
/// to every processor that accepts its data class, in the order they were added.
/// </summary>
public class SocketManager
{
    private static SocketManager _instance;

    private static List<MessageProcessor> _processors = new List<MessageProcessor>();

    private XSocket _socket = new XSocket();

    public static SocketManager getInstance()
    {
        if (_instance == null)
        {
            _instance = new SocketManager();
        }
        return _instance;
    }

    public XSocket getSocket()
    {
        return _socket;
    }

    public static void addMessageProcessor(MessageProcessor processor)
    {
        _processors.Add(processor);
    }

    public static void removeMessageProcessor(MessageProcessor processor)
    {
        _processors.Remove(processor);
    }

    /// <summary>
    /// Runs on the main thread. A processor may add or remove processors while it handles the
    /// message; those changes count from the next message on.
    /// </summary>
    public void dispatch(object message)
    {
        foreach (MessageProcessor processor in _processors.ToArray())
        {
            if (processor.accepts(message))
            {
                processor.process(message);
            }
        }
    }
}
