/*
 * Shows reward effects through two prefabs at depth -74. NewPetGettPrefab handles new pets and
 * goods; PetGetPrefab2 handles pet catches. OpenAndStart and OpenPetCatch hide the guide assistant
 * first, while OpenLiangYiMen and OpenGetGoods do not. Close shows the assistant again and closes
 * both prefabs, so one call covers whichever was opened.
 */
using System;
using cn.gecko.broadcast;
using cn.gecko.player.data;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.services;
using UnityEngine;
using Object = UnityEngine.Object;

public class ProxyPetGetModule {

    private const string NAME2 = "Prefabs/Module/PetGet/PetGetPrefab2";

    private const string NAME3 = "Prefabs/Module/PetGet/NewPetGettPrefab";
    
    /// <summary>
    ///  打开两仪门的获得新宠
    /// </summary>
    public static void OpenLiangYiMen(Pet pet, NewPetGetController.OnEffectCompleteDelegate OnEffectComplete = null) {
		GameObject _instance = ModuleManager.Instance.OpenModule(NAME3, -74);
		_instance.GetComponentInChildren<NewPetGetController>().OpenLiangYiMen(pet, OnEffectComplete);
    }

    ///<summary>
    /// 打开获得物品
    ///</summary>
    public static void OpenGetGoods(GeneralItem goods, NewPetGetController.OnEffectCompleteDelegate OnEffectComplete = null) {
		GameObject _instance = ModuleManager.Instance.OpenModule(NAME3, -74);
		_instance.GetComponentInChildren<NewPetGetController>().OpenGetGoods(goods, OnEffectComplete);
    }

    ///<summary>
    ///打开并且播放
    ///</summary>
    public static void OpenAndStart(Pet pet, NewPetGetController.OnEffectCompleteDelegate OnEffectComplete = null) {
        UIManager.Instance.HideGuideAssistant();
		GameObject _instance = ModuleManager.Instance.OpenModule(NAME3, -74);
		// Same controller call as OpenLiangYiMen; only the assistant hiding differs.
		_instance.GetComponentInChildren<NewPetGetController>().OpenLiangYiMen(pet, OnEffectComplete);
    }

    //----------------------------
    ///<summary>
    /// 抓宠物
    ///</summary>
    public static void OpenPetCatch(string gameId, Pet pet, PetCatchController.OnEffectCompleteDelegate OnEffectComplet = null) {
        UIManager.Instance.HideGuideAssistant();
        GameObject _instance = ModuleManager.Instance.OpenModule(NAME2, -74);
		// Uses PetCatchController on the other prefab, and also passes the game id.
		_instance.GetComponentInChildren<PetCatchController>().OpenAndStart(gameId, pet, OnEffectComplet);
    }


    public static void Close() {
        UIManager.Instance.ShowGuidAssistant();
        ModuleManager.Instance.CloseModule(NAME2);
        ModuleManager.Instance.CloseModule(NAME3);
    }
}
