/// <summary>
/// What SocketManager hands a server message to.
/// </summary>
public interface MessageProcessor
{
    /// <summary>
    /// True when the message is of the data class this processor takes, or of a class derived
    /// from it.
    /// </summary>
    bool accepts(object message);

    void process(object message);
}
