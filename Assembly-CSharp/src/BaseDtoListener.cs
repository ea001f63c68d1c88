using System;

/// <summary>
/// Base of the server notice listeners: getDtoClass names the data class taken, process handles
/// one message of it. ListenerRegister joins each listener to SocketManager.
/// </summary>
public abstract class BaseDtoListener : MessageProcessor
{
    protected abstract Type getDtoClass();

    public abstract void process(object message);

    public bool accepts(object message)
    {
        return getDtoClass().IsInstanceOfType(message);
    }
}
