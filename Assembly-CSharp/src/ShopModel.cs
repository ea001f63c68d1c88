/*
 * Keeps one shop's mall goods, fetched from the server by openShop and kept until ClearMallData
 * runs or another shop id is requested. upDateMallItem applies server-wide remaining counts to the
 * kept list and raises OnMallItemChanged so views can redraw.
 */
using System.Collections;
using cn.gecko.broadcast;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.player.dto;
using com.obrevel.xy.services;

/// <summary>
/// 商城商品（含玩家已购数量和全服剩余数量）。打开商城时清空，第一次打开某商店时向服务器取，
/// 之后各标签页共用；商品剩余数量的推送更新它并通知商品格子。
/// </summary>
public class ShopModel
{
    private static readonly ShopModel instance = new ShopModel();

    public static ShopModel Instance
    {
        get { return instance; }
    }

    public delegate void ShopOpened();
    public delegate void MallItemChanged(PlayerBuyMallItemDto item);
    public event MallItemChanged OnMallItemChanged;

    /// <summary>
    /// Null means nothing has been fetched yet; only PlayerBuyMallItemDto entries are ever added.
    /// </summary>
    private ArrayList _goods;
    private int _shopId;

    public void ClearMallData()
    {
        _goods = null;
    }

    public ArrayList getGoods()
    {
        // When nothing is loaded a fresh empty list is returned, so items added to it are not
        // kept.
        return _goods == null ? new ArrayList() : _goods;
    }

    /// <summary>
    /// 取商店的商品后调用 callback；已取过同一商店时直接调用
    /// </summary>
    public void openShop(int shopId, int tagId, ShopOpened callback)
    {
        if (_goods != null && _shopId == shopId)
        {
            if (callback != null)
            {
                callback();
            }
            return;
        }
        ServiceRequestAction.requestServer(ShopService.mall(shopId), I18nMessagesManager.gettext("获取商城数据"), delegate(GeneralResponse e)
        {
            DataList list = e as DataList;
            // Shop id and goods change only on a successful reply; after an error the earlier
            // cache and its shop id remain.
            _shopId = shopId;
            _goods = new ArrayList();
            if (list != null && list.items != null)
            {
                foreach (object item in list.items)
                {
                    if (item is PlayerBuyMallItemDto)
                    {
                        _goods.Add(item);
                    }
                }
            }
            if (callback != null)
            {
                callback();
            }
        }, delegate(ErrorResponse e)
        {
            TipManager.AddRedTip(e.message);
        });
    }

    /// <summary>
    /// 商品全服剩余数量变化
    /// </summary>
    public void upDateMallItem(MallItemUpdateNotify notify)
    {
        if (_goods == null || notify == null)
        {
            return;
        }
        foreach (PlayerBuyMallItemDto dto in _goods)
        {
            // Only the first matching item is updated and announced; a notice for an item not in
            // the list changes nothing.
            if (dto.mallItemId == notify.mallItemId)
            {
                dto.serverResidue = notify.residueNum;
                if (OnMallItemChanged != null)
                {
                    OnMallItemChanged(dto);
                }
                return;
            }
        }
    }
}
