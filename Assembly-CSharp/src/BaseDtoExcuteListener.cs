using System;

/// <summary>
/// Listener made at runtime for one data class; each message of it goes to the excuter.
/// </summary>
public class BaseDtoExcuteListener : BaseDtoListener
{
    private Type _dtoClass;
    private IDtoListenerExcute _excuter;

    public BaseDtoExcuteListener(Type dtoClass, IDtoListenerExcute excuter)
    {
        _dtoClass = dtoClass;
        _excuter = excuter;
    }

    protected override Type getDtoClass()
    {
        return _dtoClass;
    }

    public override void process(object message)
    {
        _excuter.ExcuteDto(message);
    }
}
