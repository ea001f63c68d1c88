using System.Collections.Generic;
using Xunit;

public class BillingTests
{
    [Fact]
    public void BuyAnswersUnpaidAndNothingIsOwned()
    {
        INABPurchase bought = null;
        INABResult failure = null;
        List<INABPurchase> owned = null;
        System.Action<INABPurchase> onBuy = p => bought = p;
        System.Action<INABResult> onBuyFail = r => failure = r;
        System.Action<List<INABPurchase>> onPurchases = l => owned = l;
        INABSListener.getBuyIntentEvent += onBuy;
        INABSListener.getBuyIntentFailEvent += onBuyFail;
        INABSListener.getPurchasesEvent += onPurchases;
        try
        {
            INABManager.buyProduct("gold_60", "1,2,3");
            INABManager.getPurchases();
        }
        finally
        {
            INABSListener.getBuyIntentEvent -= onBuy;
            INABSListener.getBuyIntentFailEvent -= onBuyFail;
            INABSListener.getPurchasesEvent -= onPurchases;
        }

        Assert.Null(bought);
        Assert.False(failure.isSuccess);
        Assert.Empty(owned);
    }
}
