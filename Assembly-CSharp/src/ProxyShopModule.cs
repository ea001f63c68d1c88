/*
 * Opens and closes four shop windows by prefab path: the shop itself, a shared buy-and-sell
 * dialog, a capacity expansion dialog and a silver purchase dialog. Every buy, random buy, sell
 * and batch-use entry opens the same dialog through OpenBuyAndSellShop and then calls one
 * BuyAndSellController method, so the last call made decides what the dialog shows. The other
 * windows are configured the same way right after opening.
 */
using UnityEngine;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.pet.dto;
using System;

public class ProxyShopModule
{
    private const string NAME = "Prefabs/Module/ShopModule/ShopPrefab";
    private const string NAME2 = "Prefabs/Module/ShopModule/BuyAndSellPrefab";
    private const string NAME3 = "Prefabs/Module/ShopModule/ExpandCapabilityPrefab";

    private const string NAME4 = "Prefabs/Module/ShopModule/BuySilverPrefab";

    /// <summary>
    /// Callers may pass a depth, and the shop id goes to ShopController after opening.
    /// </summary>
    public static void Open(int shopId, int depth = FunctionModuleConst.DEFAULT_FUNC_MODULE_DEPTH)
    {
        var g = ModuleManager.Instance.OpenFunModule(NAME, depth);
        g.GetComponentInChildren<ShopController>().setShopId(shopId);
    }

    public static void Close()
    {
        // Closes through CloseFunModule, matching how Open opened the shop.
        ModuleManager.Instance.CloseFunModule(NAME);
    }

    public static void OpenBuy(MallItemCell itemCell)
    {
        GameObject obj = OpenBuyAndSellShop();
        obj.GetComponentInChildren<BuyAndSellController>().BuyItem(itemCell);
    }

    /// <summary>
    /// 购买宠物补偿功能
    /// </summary>
    public static void OpenBuy(ShopItem item)
    {
        GameObject obj = OpenBuyAndSellShop();
        obj.GetComponentInChildren<BuyAndSellController>().BuyItem(item);
    }

    /// <summary>
    /// 购买神秘商人随机物品
    /// </summary>
    /// <param name="item"></param>
    /// <param name="shopId"></param>
    /// <param name="randomIndex"></param>
    public static void OpenBuyRandom(ShopItemCell item,int shopId,int randomIndex,int remainBuyTimes)
    {
        GameObject obj = OpenBuyAndSellShop();
        // Passes the shop id, the random slot index and the remaining purchase count through
        // unchanged.
        obj.GetComponentInChildren<BuyAndSellController>().BuyRandomItem(item, shopId, randomIndex,remainBuyTimes);
    }

    public static void OpenSell(PackItemDto dto)
    {
        GameObject obj = OpenBuyAndSellShop();
        obj.GetComponentInChildren<BuyAndSellController>().SellItem(dto);
    }

    static GameObject OpenBuyAndSellShop()
    {
        // Fixed depth -70 for the shared dialog, whichever entry opened it.
        return ModuleManager.Instance.OpenFunModule(NAME2, -70);
    }

    public static void CloseBuyOrSell()
    {
        ModuleManager.Instance.CloseFunModule(NAME2);
    }

    public static void OpenBatchUse(PackItemDto dto)
    {
        GameObject obj = OpenBuyAndSellShop();
        obj.GetComponentInChildren<BuyAndSellController>().OpenBatchUse(dto);
    }

    public static void OpenBatchUseAddPetExp (PackItemDto dto,PetDto pet)
    {
        GameObject obj = OpenBuyAndSellShop();
        obj.GetComponentInChildren<BuyAndSellController>().OpenBatchUse(dto);
    }

    public static void OpenExpandBackpack()
    {
        // Backpack and pet cage expansion share one prefab at depth -23; only the controller call
        // differs.
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME3, -23);
        obj.GetComponentInChildren<ExpandCapabilityController>().expandBackpack();
    }

    /// <summary>
    /// 打开扩展
    /// </summary>
    /// <param name="defaultCount"></param>
    /// <param name="tips"></param>
    /// <param name="expandCallBack">增加列表格子到最大</param>
    public static void OpenExpandPetCage(int defaultCount = 1, string tips = "", Action expandCallBack = null)
    {
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME3, -23);
        // Defaults are count 1, empty tips and no callback, all handed to expandPetCage as given.
        obj.GetComponentInChildren<ExpandCapabilityController>().expandPetCage(defaultCount, tips, expandCallBack);
    }

    public static void CloseExpand()
    {
        ModuleManager.Instance.CloseFunModule(NAME3);
    }

    #region 通用购买银币模块
    public static void OpenBuySilver(int silver)
    {
        // The silver amount is handed to BuySilverController.BuySilver.
        GameObject obj = ModuleManager.Instance.OpenFunModule(NAME4, -23);
        obj.GetComponentInChildren<BuySilverController>().BuySilver(silver);
    }

    public static void CloseBuySilver()
    {
        ModuleManager.Instance.CloseFunModule(NAME4);

    }
    #endregion
}
