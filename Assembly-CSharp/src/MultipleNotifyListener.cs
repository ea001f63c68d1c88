/*
 * Lets one executor receive several notification types. AddNotify queues the types, Start
 * registers this object for each type through ListenerRegister and keeps the returned processors,
 * and ExcuteDto passes every delivered DTO on to the executor. Stop removes the processors from
 * SocketManager and nulls all the fields, so after Stop none of these methods can be used again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 批次通知listener
/// </summary>
public class MultipleNotifyListener : IDtoListenerExcute
{
    private List<MessageProcessor> _listener = new List<MessageProcessor>();
    private List<Type> _notifyClass = new List<Type>();
    private IDtoListenerExcute _excuter;

    public void AddNotify(Type notifyClass)
    {
        _notifyClass.Add(notifyClass);
    }

    public void Start(IDtoListenerExcute excuter)
    {
        _excuter = excuter;
        foreach (Type tmpClass in _notifyClass)
        {
            _listener.Add(ListenerRegister.regDtoExcuter(tmpClass, this));
        }
        // Clearing the queue means a later Start registers only the types added since then.
        _notifyClass.Clear();
    }

    public void Stop()
    {
        foreach (MessageProcessor processor in _listener)
        {
            SocketManager.removeMessageProcessor(processor);
        }
        _listener = null;
        _excuter = null;
        _notifyClass = null;
    }

    public void ExcuteDto(object dto)
    {
        // Before Start or after Stop the executor is null, so incoming DTOs are dropped.
        if (_excuter != null)
        {
            _excuter.ExcuteDto(dto);
        }
    }
}
