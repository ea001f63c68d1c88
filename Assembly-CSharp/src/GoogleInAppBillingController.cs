/*
 * Runs in-app purchases through INABManager and INABSListener on a persistent GameObject created
 * by Setup. pay starts a purchase carrying a developer payload. A successful buy intent, or a
 * state-0 purchase found by GetPurchases, is posted to the game's pay server. Only a reply status
 * of 0 consumes the purchase, and the consume event then reports OnPaySuccess. Failed buys, failed
 * consumes and rejected or failed server calls report OnPayError. callback must be set before a
 * purchase completes, and GetPurchases does nothing until setup has succeeded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MiniJSON;

public class GoogleInAppBillingController : MonoBehaviour
{
    List<INABPurchase> purchaseList;

    List<INABSkuDetail> skuList;

    string publicKey = "//DEVELOPER_PUBLIC_KEY//";

    private bool isVerify = false;
    private bool isDebug = false;

    /// <summary>
    /// Set only by setupFinished, and checked by GetPurchases before it queries anything.
    /// </summary>
    bool SetupSuccess = false;

    string log_message = "log_message";

    //Window
    Rect windowRect = new Rect((Screen.width / 2) - (Screen.width * 0.9f / 2),
                               (Screen.height / 2) - (Screen.height * 0.9f / 2) + 70,
                               Screen.width * 0.9f, Screen.height * 0.7f);

    bool launchWindow;
    public string[] products;
    public string[] subscritions;


    //Singleton
    private static GoogleInAppBillingController _instance = null;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null before Setup and after the object is
    /// destroyed.
    /// </summary>
    public static GoogleInAppBillingController Instance
    {
        get
        {
            return _instance;
        }
    }

    /// <summary>
    /// This should be call from the very beginning to setup the whole class.
    /// </summary>
    public static void Setup()
    {
		UnityEngine.Debug.Log("GoogleInAppBillingController Setup...");
        GameObject obj = new GameObject("GoogleInAppBillingController");
        obj.AddComponent<GoogleInAppBillingController>();
        // Keeps the object, and with it the event subscriptions, alive across scene loads.
        DontDestroyOnLoad(obj);
    }

    public IServiceProviderCallback callback;
    //LifeCycle
    void Awake()
    {
        Log("Awake...");
        _instance = this;
    }

    void OnDestroy()
    {
        Log("OnDestroy...");
        _instance = null;
    }

    // Register Event
    void OnEnable()
    {
        Log("OnEnable...");
        // The listener events are static, so handlers are added on enable and removed in
        // OnDisable; without the removal they would keep calling a disabled or destroyed
        // component.
        INABSListener.consumePurchaseEvent += consumeProduct;
        INABSListener.consumePurchaseFailEvent += consumeProductFail;
        INABSListener.getBuyIntentEvent += buyProduct;
        INABSListener.getBuyIntentFailEvent += buyProductFail;
        INABSListener.getPurchasesEvent += purchaseSucceed;
        INABSListener.getPurchasesFailEvent += purchaseFail;
        INABSListener.setupFinishedEvent += setupFinished;
        INABSListener.getSkuDetailsEvent += skuDetails;
        INABSListener.getSkuDetailsFailEvent += skuDetailsFail;
        INABSListener.isBillingSupportedEvent += supportBilling;
        INABSListener.veryficationEvent += verification;
    }

    // Unregister Event
    void OnDisable()
    {
        Log("OnDisable...");
        INABSListener.consumePurchaseEvent -= consumeProduct;
        INABSListener.consumePurchaseFailEvent -= consumeProductFail;
        INABSListener.getBuyIntentEvent -= buyProduct;
        INABSListener.getBuyIntentFailEvent -= buyProductFail;
        INABSListener.getPurchasesEvent -= purchaseSucceed;
        INABSListener.getPurchasesFailEvent -= purchaseFail;
        INABSListener.setupFinishedEvent -= setupFinished;
        INABSListener.getSkuDetailsEvent -= skuDetails;
        INABSListener.getSkuDetailsFailEvent -= skuDetailsFail;
        INABSListener.isBillingSupportedEvent -= supportBilling;
        INABSListener.veryficationEvent -= verification;
    }

   

    public void Init()
    {
        // Automatic signature checking is set from isVerify, which is false here, before
        // initialize runs. Receipts go to the pay server in SendReceiptToServer.
        INABManager.setAutoVerifySignature(isVerify);
        Log("INABManager.initialize");
        INABManager.initialize(publicKey);//在InAppBillingSDK内部自动验证购买时候会用到		
    }




    //Event Handle
    void setupFinished(INABResult result)
    {
        if (result.isSuccess)
        {
            SetupSuccess = true;
            log_message = "[setupFinished] OK : " + result.message;
        }
        else
        {
            SetupSuccess = false;
            log_message = "[setupFinished] FAIL : " + result.message;
        }

        Log(log_message);
    }

    public void GetPurchases()
    {
        if (SetupSuccess)
        {
            Log("[GetPurchases]");
            INABManager.getPurchases();
        }
    }

    void purchaseFail(INABResult msg)
    {
        log_message = "[getPurchase] FAIL : " + msg.message;
        Log(log_message);
    }

    void skuDetails(List<INABSkuDetail> skudetails)
    {
        log_message = "[getSkuDetail] OK : " + skudetails.Count;
        skuList = skudetails;
        launchWindow = true;
    }

    void skuDetailsFail(INABResult result)
    {
        log_message = "[getSkuDetail] FAIL : " + result.code + " : " + result.message;
    }

    void buyProduct(INABPurchase product)
    {
        log_message = "[buyIndent] OK : " + product.sku + " " + product.token;
        Log(log_message);
        productPurchaseAwaitingConfirmationEvent(product);
    }

    void buyProductFail(INABResult message)
    {
        log_message = "[buyIndent] FAIL : " + message.code + " : " + message.message;
        Log(log_message);
        // After a fatal buy error the purchase list is fetched again, so any purchase still in
        // state 0 is re-sent to the server by purchaseSucceed; OnPayError is reported either way.
        if (message.code == INABResult.RESPONSECODE.BILLING_RESPONSE_FATAL_ERROR)
        {
            GetPurchases();
        }
        callback.OnPayError();
    }

    void consumeProduct(INABPurchase msg)
    {
        log_message = "[consume] OK : " + msg.ToString();
        Log(log_message);
        // This is the only place success is reported: after the server accepted the receipt and
        // the purchase was consumed.
        callback.OnPaySuccess();
    }

    void consumeProductFail(INABResult msg)
    {
        log_message = "[consume] FAIL : " + msg.code + " : " + msg.message+"\n";
        Log(log_message);
        callback.OnPayError();
    }

    void purchaseSucceed(List<INABPurchase> list)
    {
       
        log_message = "[getPurchase] OK : " + list.Count;
        Debug.Log(log_message);
        purchaseList = list;
        string[] s = new string[list.Count];
        // Each purchase is handled by purchaseState: 0 is sent to the server, 1 is left alone, and
        // 2 is only logged.
        for (int i = 0; i < s.Length; i++)
        {
           
            s[i] = list[i].sku;
            if (list[i].purchaseState == 0)
            {
                productPurchaseAwaitingConfirmationEvent(list[i]);

            }
            else if (list[i].purchaseState == 1)
            {

            }
            else if (list[i].purchaseState == 2)//refunded
            {
                log_message = "refund " + list[i].sku;
                Log(log_message);
            }
        }
    }

    private void productPurchaseAwaitingConfirmationEvent(INABPurchase purchase)
    {
        Log("productPurchaseAwaitingConfirmationEvent: " + purchase.ToString());
        // The upload runs as a coroutine so the web request can be awaited across frames.
        StartCoroutine(SendReceiptToServer(purchase));
    }

    private IEnumerator SendReceiptToServer(INABPurchase purchase)
    {
        string signedData = purchase.purchaseData();
        string signature = purchase.signature;

        WWWForm form = new WWWForm();
        form.AddField ("signedData", signedData);
        form.AddField ("signature", signature);



        Log ("signedData = " + signedData);
        Log ("signature = " + signature);

        Log("uid = " + ServerManager.Instance.GetUid());
        Log("serviceId = " + ServerManager.Instance.GetServerInfo().serviceId);
        Log("accountId = " + PlayerModel.Instance.GetPlayer().uid);

        // The server info's payUrl with /payment/jbgp.json appended receives the signedData and
        // signature form fields.
        string payUrl = ServerManager.Instance.GetServerInfo().payUrl+"/payment/jbgp.json";
        Log("url = " + payUrl);


        // The using block disposes the WWW once the coroutine leaves it.
        using (WWW www = new WWW (payUrl, form)) 
        {
            yield return www;
            Log("purchased product id = " + purchase.sku);

			if (string.IsNullOrEmpty(www.error)) {
				//检查字段是否为null
				byte[] data = www.bytes;
				if(null!=data){
					string content = System.Text.Encoding.UTF8.GetString(www.bytes);
					Log ("SendReceiptToServer return = " + content);
					Dictionary<string, object> jsonData = Json.Deserialize(content) as Dictionary<string, object>;
					if(null!=jsonData){
						// MiniJSON yields whole numbers as long, so status is unboxed to long and
						// then narrowed. Status 0 consumes the purchase, which leads to
						// consumeProduct and OnPaySuccess; any other status shows a red tip and
						// reports OnPayError.
						int status = (int)((long)jsonData["status"]);
						switch (status) {
							case 0 :
							{
								INABManager.consumePurchase (purchase);
								break;
							}
							default:
							{
								TipManager.AddRedTip (I18nMessagesManager.gettext("购买失败"));
					            callback.OnPayError();
								break;
							}
						}
					}
				}else{
					TipManager.AddRedTip (I18nMessagesManager.gettext("购买失败"));
		            callback.OnPayError();
				}
			}
			else {
				// A transport error is handled like a rejected status: a red tip and OnPayError,
				// with no consume call.
				TipManager.AddRedTip (I18nMessagesManager.gettext("购买失败"));
	            callback.OnPayError();
			}
        }
    }

    void supportBilling(bool flag)
    {
        if (flag)
        {
            log_message = "Support Billing";
        }
        else
        {
            log_message = "NotSupport Billing";
        }

        Log(log_message);

    }

    void verification(string data, string signature)
    {
        log_message = "[Verification] : " + data + " , " + signature;
    }

    public void pay(ChargeInfo info)
    {
        Log("pay:"+info.commodityId);
        // The payload joins three ids with commas in the order server uid, serviceId, player uid,
        // for example "u1,s2,p3".
        string developerPayload = ServerManager.Instance.GetUid() +
                                    "," +
                                  ServerManager.Instance.GetServerInfo().serviceId +
                                    "," +
                                  PlayerModel.Instance.GetPlayer().uid;
		
		Log("developerPayload = " + developerPayload);
        // The outcome arrives later through buyProduct or buyProductFail.
        INABManager.buyProduct(info.commodityId, developerPayload);
    }
    private void Log(string msg)
    {
        Debug.Log("GoogleInAppBillingController " + msg);
    }
}
