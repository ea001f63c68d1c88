/*
 * Keeps one shared copy of the pay configuration, fetched through ServiceProviderManager and
 * indexed by commodityId for lookups. Setup starts the request, and OnPayInfoGot later builds the
 * index, stores the config, starts InnerBuyModel when a config arrived and passes it to the
 * commodity check. Until that callback runs, both getters return null.
 */
using System.Collections.Generic;

public class PayInfoModel
{
    /// <summary>
    /// Maps commodityId to its gold package; it is built only from a non-null config.
    /// </summary>
    Dictionary<string, PayItemVO> payIndexDict;

    PayInfoVO _payInfoVO;//充值界面信息
    PayInfoVO _payInfoVO_ljk;//累积卡界面信息
    PayInfoVO _payInfoVO_jbgp;//聚宝盆界面信息

    public PayInfoModel()
    {

    }

    /// <summary>
    /// Created when the class is first used; Instance always returns this object.
    /// </summary>
    private static readonly PayInfoModel instance = new PayInfoModel();
    public static PayInfoModel Instance
    {
        get
        {
            return instance;
        }
    }

    public void Setup()
    {
        if (_payInfoVO == null)
        {
            // Requests only once; later calls do nothing after the config has loaded.
            ServiceProviderManager.RequestPayconfig(OnPayInfoGot);
        }
    }

    void OnPayInfoGot(PayInfoVO vo)
    {
        if (vo != null)
        {
            payIndexDict = new Dictionary<string, PayItemVO>();
            List<PayItemVO> items = vo.GetBodys(PayInfoVO.InfoType.GOLD);
            for (int i = 0, length = items.Count; i < length; ++i)
            {
                // On a duplicate commodityId the first entry is kept.
                if (items[i].commodityId != null && !payIndexDict.ContainsKey(items[i].commodityId))
                {
                    payIndexDict.Add(items[i].commodityId, items[i]);
                }
            }
        }
        // Stored even when null, so a failed request leaves _payInfoVO null and the next Setup
        // call requests again.
        _payInfoVO = vo;
        if (_payInfoVO != null)
        {
            InnerBuyModel.Instance.Setup();
        }
        ServiceProviderManager.CheckCommodities(_payInfoVO);
    }

    void OnPayInfoGot_ljk(PayInfoVO vo)
    {
        _payInfoVO_ljk = vo;
        if (_payInfoVO_ljk != null)
        {
            InnerBuyModel.Instance.Setup();
        }
        // This passes the main config, not the one just received.
        ServiceProviderManager.CheckCommodities(_payInfoVO);
    }

    void OnPayInfoGot_jbgp(PayInfoVO vo)
    {
        _payInfoVO_jbgp = vo;
        if (_payInfoVO_jbgp != null)
        {
            InnerBuyModel.Instance.Setup();
        }
        ServiceProviderManager.CheckCommodities(_payInfoVO);
    }

    public PayInfoVO GetPayInfoVO()
    {
        return _payInfoVO;
    }

    public PayItemVO GetPayItemVO(string productIdentifier)
    {
        // Unknown ids, and any call before a config has loaded, give null.
        if (payIndexDict != null && payIndexDict.ContainsKey(productIdentifier)) 
        {
            return payIndexDict[productIdentifier];
        }
        return null;
    }
}
