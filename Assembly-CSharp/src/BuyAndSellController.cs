/*
 * Fills one count picker from whichever entry point opens it, then sends the matching request when
 * the player confirms. Each entry point first stores the source it needs: a mall cell, a shop
 * item, a random-shop cell with its shop id and slot, or a backpack stack. It then calls Show,
 * which resets the count to 1, caps it at the limit and sets the unit price. The plus, minus and
 * max buttons keep the count between 1 and that limit. OnOkBtn picks the service call from the
 * stored mode, and its success reply uses the same mode and count to update the cell before
 * closing.
 */
using System;
using UnityEngine;
using cn.gecko.broadcast;
using cn.gecko.player.msg;
using com.obrevel.xy.services;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

/// <summary>
/// One window to buy a mall or shop item, sell a backpack stack or use several of it: the player
/// picks the count (1 up to the limit) and sees the total before confirming.
/// </summary>
public class BuyAndSellController : MonoBehaviour
{
    public UILabel titleLabel;
    public UILabel nameLabel;
    public UILabel countLabel;
    public UILabel priceLabel;

    /// <summary>
    /// Chooses both the request that OnOkBtn sends and whether the reply updates a mall cell or a
    /// random-shop cell; BatchUse falls to OnOkBtn's default case.
    /// </summary>
    private enum Mode { BuyMall, BuyShop, BuyRandom, Sell, BatchUse }

    private Mode _mode;
    private int _count = 1;
    private int _maxCount = 1;
    private int _unitPrice;
    private string _priceName = string.Empty;

    private MallItemCell _mallCell;
    private PlayerBuyMallItemDto _mallItem;
    private ShopItem _shopItem;
    private ShopItemCell _shopCell;
    private int _shopId;
    private int _randomIndex;
    private PackItemDto _packItem;

    public void BuyItem(MallItemCell itemCell)
    {
        _mallCell = itemCell;
        _mallItem = itemCell.getData();
        MallItem mallItem = _mallItem.mallItem;
        // With a per-player limit (eachCount above 0), the cap is eachCount minus the count
        // already bought, so 5 and 2 give 3. Without a limit the cap is one full stack of the
        // item.
        int left = mallItem.eachCount > 0 ? mallItem.eachCount - _mallItem.mallItemCount : MaxOverlay(mallItem.item);
        Show(Mode.BuyMall, I18nMessagesManager.gettext("购买"), mallItem.item, left, mallItem.gold, I18nMessagesManager.gettext("元宝"));
    }

    public void BuyItem(ShopItem item)
    {
        _shopItem = item;
        ShowShopItem(Mode.BuyShop, item, MaxOverlay(item.item));
    }

    public void BuyRandomItem(ShopItemCell item, int shopId, int randomIndex, int remainBuyTimes)
    {
        _shopCell = item;
        _shopItem = item.getData();
        _shopId = shopId;
        _randomIndex = randomIndex;
        ShowShopItem(Mode.BuyRandom, _shopItem, remainBuyTimes);
    }

    public void SellItem(PackItemDto dto)
    {
        _packItem = dto;
        Show(Mode.Sell, I18nMessagesManager.gettext("出售"), dto.item, dto.count, dto.item.salePrice, I18nMessagesManager.gettext("铜贝"));
    }

    public void OpenBatchUse(PackItemDto dto)
    {
        _packItem = dto;
        // A unit price of 0 makes UpdateCount leave the price label empty, so batch use shows only
        // the count.
        Show(Mode.BatchUse, I18nMessagesManager.gettext("批量使用"), dto.item, dto.count, 0, string.Empty);
    }

    // A shop item is paid in the first currency it names.
    private void ShowShopItem(Mode mode, ShopItem item, int maxCount)
    {
        // Silver is the fallback. Gold, copper, guild contribution and letter are tried in that
        // order and the first one above 0 wins, so an item with gold 0 and copper 5 shows 5 with
        // the copper name.
        int price = item.silver;
        string priceName = I18nMessagesManager.gettext("铜贝");
        if (item.gold > 0)
        {
            price = item.gold;
            priceName = I18nMessagesManager.gettext("元宝");
        }
        else if (item.copper > 0)
        {
            price = item.copper;
            priceName = I18nMessagesManager.gettext("凌云签");
        }
        else if (item.guildContribution > 0)
        {
            price = item.guildContribution;
            priceName = I18nMessagesManager.gettext("帮贡");
        }
        else if (item.letter > 0)
        {
            price = item.letter;
            priceName = I18nMessagesManager.gettext("战书");
        }
        Show(mode, I18nMessagesManager.gettext("购买"), item.item, maxCount, price, priceName);
    }

    private static int MaxOverlay(XYItem item)
    {
        // Items with no stack size set still allow a count of 1.
        return (item == null || item.maxOverlay <= 0) ? 1 : item.maxOverlay;
    }

    private void Show(Mode mode, string title, XYItem item, int maxCount, int unitPrice, string priceName)
    {
        _mode = mode;
        // Any limit below 1 becomes 1, so the picker always holds a valid count; the count
        // restarts at 1 every time the window opens.
        _maxCount = Math.Max(1, maxCount);
        _count = 1;
        _unitPrice = unitPrice;
        _priceName = priceName;
        titleLabel.text = title;
        nameLabel.text = item == null ? string.Empty : item.name;
        UpdateCount();
    }

    private void UpdateCount()
    {
        countLabel.text = _count.ToString();
        // The total is the unit price times the count, so 20 and 3 show "60" followed by the
        // currency name.
        priceLabel.text = _unitPrice > 0 ? (_unitPrice * _count) + " " + _priceName : string.Empty;
    }

    void OnAddBtn()
    {
        _count = Math.Min(_count + 1, _maxCount);
        UpdateCount();
    }

    void OnSubBtn()
    {
        _count = Math.Max(_count - 1, 1);
        UpdateCount();
    }

    void OnMaxBtn()
    {
        _count = _maxCount;
        UpdateCount();
    }

    void OnOkBtn()
    {
        GeneralRequest request;
        switch (_mode)
        {
            case Mode.BuyMall:
                // Only mall purchases check the gold total first. If the check fails, no request
                // is sent and the window stays open.
                if (!AppUtils.CheckGoldPass(_unitPrice * _count, true))
                {
                    return;
                }
                request = ShopService.buyMallItem(_mallItem.mallItemId, _count);
                break;
            case Mode.BuyShop:
                request = ShopService.buy(_shopItem.id, _count);
                break;
            case Mode.BuyRandom:
                request = ShopService.buyRandom(_shopId, _randomIndex, _count);
                break;
            case Mode.Sell:
                request = BackpackService.sold(_packItem.index, _count);
                break;
            default:
                request = BackpackService.apply(_packItem.index, _count);
                break;
        }
        ServiceRequestAction.requestServer(request, titleLabel.text,
            delegate(GeneralResponse e)
            {
                // The reply reads _mode and _count as they are when it arrives, so these fields
                // must not change while the request is pending. Shop and backpack replies only
                // close the window.
                if (_mode == Mode.BuyMall)
                {
                    _mallCell.subCount(_count);
                }
                else if (_mode == Mode.BuyRandom)
                {
                    _shopCell.subRandomItemCount(_count);
                }
                ProxyShopModule.CloseBuyOrSell();
            },
            delegate(ErrorResponse e)
            {
                // On failure the window stays open with the same count, so the player can try
                // again.
                TipManager.AddRedTip(e.message);
            });
    }

    void OnCloseBtn()
    {
        ProxyShopModule.CloseBuyOrSell();
    }
}
