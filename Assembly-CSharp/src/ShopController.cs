/*
 * Builds the shop window's item grid for one shop id and tracks which cell is chosen. setShopId
 * fills the grid and picks the first cell, cells call setBuyItem when chosen, and the buy button
 * opens the random or fixed purchase window for the chosen cell.
 */
using UnityEngine;
using com.obrevel.xy.modules.player.data;

/// <summary>
/// 商店界面：列出商店的商品（ShopItem 表中属于该商店且在售的），选中一件后点购买打开购买窗口。
/// </summary>
public class ShopController : MonoBehaviour
{
    private const string ItemCellPath = "Prefabs/Module/ShopModule/ShopItemCell";

    public UILabel shopNameLbl;
    public UIGrid itemGrid;

    private int _shopId;
    private ShopItemCell _selectCell;
    private int _randomIndex;
    /// <summary>
    /// -1 means no purchase limit, the value used for fixed items.
    /// </summary>
    private int _remainBuyTimes = -1;

    public void setShopId(int shopId)
    {
        _shopId = shopId;
        Shop shop = DataCache.getDtoByCls<Shop>(shopId);
        shopNameLbl.text = shop == null ? string.Empty : shop.name;

        GameObject prefab = ResourcePoolManager.Instance.SpawnUIPrefab(ItemCellPath);
        // Without the cell prefab the grid stays empty and nothing is selected.
        if (prefab == null)
        {
            GameDebuger.Log("Can't find " + ItemCellPath, true);
            return;
        }
        ShopItemCell first = null;
        foreach (ShopItem item in DataCache.getArrayByCls<ShopItem>())
        {
            if (item.shopId != shopId || !item.sell)
            {
                continue;
            }
            ShopItemCell cell = NGUITools.AddChild(itemGrid.gameObject, prefab).GetComponent<ShopItemCell>();
            cell.setData(item, this);
            if (first == null)
            {
                first = cell;
            }
        }
        itemGrid.Reposition();
        if (first != null)
        {
            // The first listed cell starts selected as a fixed item: index 0, no limit.
            setBuyItem(first, 0, -1);
        }
    }

    /// <summary>
    /// 选中商品；remainBuyTimes 为 -1 表示不限次数（固定商品）
    /// </summary>
    public void setBuyItem(ShopItemCell cell, int randomIndex, int remainBuyTimes)
    {
        if (_selectCell != null)
        {
            _selectCell.setSelect(false);
        }
        _selectCell = cell;
        _randomIndex = randomIndex;
        _remainBuyTimes = remainBuyTimes;
        if (_selectCell != null)
        {
            _selectCell.setSelect(true);
        }
    }

    void OnBuyBtn()
    {
        if (_selectCell == null || _selectCell.getData() == null)
        {
            return;
        }
        // A cell holding a random-shop record goes to the random purchase window with the shop,
        // index and remaining count; any other cell opens the plain one.
        if (_selectCell.getRandomShopItemDto() != null)
        {
            ProxyShopModule.OpenBuyRandom(_selectCell, _shopId, _randomIndex, _remainBuyTimes);
        }
        else
        {
            ProxyShopModule.OpenBuy(_selectCell.getData());
        }
    }

    void OnCloseBtn()
    {
        ProxyShopModule.Close();
    }
}
