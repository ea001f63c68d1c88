/*
 * Shows the silver amount it was given and, on confirm, asks the server to buy exactly that
 * amount, closing the window on success.
 */
using UnityEngine;
using cn.gecko.broadcast;
using com.obrevel.xy.services;

/// <summary>
/// Offers to buy the silver (铜贝) the player lacks with gold.
/// </summary>
public class BuySilverController : MonoBehaviour
{
    public UILabel silverLabel;

    private int _silver;

    public void BuySilver(int silver)
    {
        _silver = silver;
        silverLabel.text = string.Format(I18nMessagesManager.gettext("购买铜贝：{0}"), silver);
    }

    void OnOkBtn()
    {
        ServiceRequestAction.requestServer(ShopService.buySilver(_silver), I18nMessagesManager.gettext("购买铜贝"),
            delegate(GeneralResponse e)
            {
                ProxyShopModule.CloseBuySilver();
            },
            delegate(ErrorResponse e)
            {
                // A failed purchase leaves the window open with the same amount.
                TipManager.AddRedTip(e.message);
            });
    }

    void OnCloseBtn()
    {
        ProxyShopModule.CloseBuySilver();
    }
}
