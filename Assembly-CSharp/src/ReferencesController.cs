/// <summary>
/// 资源引用控制器的单例容器，如 ReferencesController&lt;AnimationRefController&gt;.Instance
/// </summary>
public class ReferencesController<T> where T : new()
{
    /// <summary>
    /// Created once per type argument T; every Instance call returns that same object.
    /// </summary>
    private static readonly T instance = new T();

    public static T Instance
    {
        get { return instance; }
    }
}
