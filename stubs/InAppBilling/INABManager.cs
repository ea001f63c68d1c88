// Stands in for the Android in-app billing plugin (INABManager, INABSListener, INABPurchase,
// INABResult, INABSkuDetail). The billing service is not rebuilt: setup succeeds, every purchase
// request answers unpaid, and nothing is ever owned.
using System;
using System.Collections.Generic;

/// <summary>
/// Every INABManager call but setAutoVerifySignature answers at once, inside the call before it
/// returns, by raising one INABSListener event that only handlers already subscribed receive; the
/// verify flag and public key are ignored, and of the listener's eleven events only setup-finished,
/// buy-intent-fail, purchases and consume-fail are raised, since no code here invokes the other
/// seven.
/// </summary>
public class INABManager
{
    public static void setAutoVerifySignature(bool verify)
    {
    }

    public static void initialize(string publicKey)
    {
        INABSListener.RaiseSetupFinished(new INABResult(INABResult.RESPONSECODE.BILLING_RESPONSE_RESULT_OK, "Setup successful."));
    }

    /// <summary>
    /// Nothing is ever paid here: the buy intent always fails as cancelled.
    /// </summary>
    public static void buyProduct(string sku, string developerPayload)
    {
        INABSListener.RaiseGetBuyIntentFail(new INABResult(INABResult.RESPONSECODE.BILLING_RESPONSE_RESULT_USER_CANCELED, "Not paid: " + sku));
    }

    public static void getPurchases()
    {
        INABSListener.RaiseGetPurchases(new List<INABPurchase>());
    }

    public static void consumePurchase(INABPurchase purchase)
    {
        INABSListener.RaiseConsumePurchaseFail(new INABResult(INABResult.RESPONSECODE.BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED, "Item not owned."));
    }
}

public class INABSListener
{
    public static event Action<INABResult> setupFinishedEvent;
    public static event Action<bool> isBillingSupportedEvent;
    public static event Action<List<INABSkuDetail>> getSkuDetailsEvent;
    public static event Action<INABResult> getSkuDetailsFailEvent;
    public static event Action<INABPurchase> getBuyIntentEvent;
    public static event Action<INABResult> getBuyIntentFailEvent;
    public static event Action<List<INABPurchase>> getPurchasesEvent;
    public static event Action<INABResult> getPurchasesFailEvent;
    public static event Action<INABPurchase> consumePurchaseEvent;
    public static event Action<INABResult> consumePurchaseFailEvent;
    public static event Action<string, string> veryficationEvent;

    internal static void RaiseSetupFinished(INABResult result)
    {
        if (setupFinishedEvent != null)
        {
            setupFinishedEvent(result);
        }
    }

    internal static void RaiseGetBuyIntentFail(INABResult result)
    {
        if (getBuyIntentFailEvent != null)
        {
            getBuyIntentFailEvent(result);
        }
    }

    internal static void RaiseGetPurchases(List<INABPurchase> purchases)
    {
        if (getPurchasesEvent != null)
        {
            getPurchasesEvent(purchases);
        }
    }

    internal static void RaiseConsumePurchaseFail(INABResult result)
    {
        if (consumePurchaseFailEvent != null)
        {
            consumePurchaseFailEvent(result);
        }
    }
}

public class INABResult
{
    public enum RESPONSECODE
    {
        BILLING_RESPONSE_RESULT_OK = 0,
        BILLING_RESPONSE_RESULT_USER_CANCELED = 1,
        BILLING_RESPONSE_RESULT_ITEM_NOT_OWNED = 8,
        BILLING_RESPONSE_FATAL_ERROR = -1
    }

    public RESPONSECODE code;
    public string message;

    public INABResult(RESPONSECODE code, string message)
    {
        this.code = code;
        this.message = message;
    }

    public bool isSuccess
    {
        get { return code == RESPONSECODE.BILLING_RESPONSE_RESULT_OK; }
    }
}

public class INABPurchase
{
    public string sku;
    public string token;
    public string signature;
    /// <summary>
    /// 0 purchased, 1 cancelled, 2 refunded.
    /// </summary>
    public int purchaseState;

    /// <summary>
    /// The signed purchase JSON as the store handed it over; no purchase comes from this stand-in.
    /// </summary>
    public string purchaseData()
    {
        return null;
    }
}

public class INABSkuDetail
{
}
