/// <summary>
/// 功能模块的默认深度（ModuleManager.OpenFunModule / OpenModule）
/// </summary>
public class FunctionModuleConst
{
    public const int DEFAULT_FUNC_MODULE_DEPTH = LayerManager.Layer_Module;        // 功能模块
    public const int DEFAULT_SHOW_MODULE_DEPTH = LayerManager.Layer_SubModule;     // 功能模块上显示的次级模块
}
