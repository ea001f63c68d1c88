/// <summary>
/// Takes the notices of a listener registered at runtime (ListenerRegister.regDtoExcuter).
/// </summary>
public interface IDtoListenerExcute
{
    void ExcuteDto(object dto);
}
