/*
 * Opens the pet handbook info prefab at depth -10; Close only hides it through HideModule rather
 * than closing it.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;
using cn.gecko.player.msg;

public class ProxyHandBookModule
{
    /// <summary>  
    /// 窗口预设路径.  
    /// </summary>  
    private const string NAME = "Prefabs/Module/MainView/TabView/TabPetHandBookContent/PetHandBookInfoContent/PetHandBookInfoContent";
    
    public static void Open()
    {
		ModuleManager.Instance.OpenModule(NAME, -10);
    }

    public static void Close()
    {
        ModuleManager.Instance.HideModule(NAME);
    }

}
