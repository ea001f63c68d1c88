/*
 * Keeps process-wide stand-alone settings in static fields: whether stand-alone mode is on,
 * whether any mode has been chosen, and a product id taken from pay info.
 */
using System.Collections.Generic;
using UnityEngine;

public class StandAloneModel
{
    private static bool _toFilterServerList = false;
    private static bool _isStandAlone = false;
    private static string _productIdentifier;

    private static StandAloneModel _instance = new StandAloneModel();
    public static StandAloneModel Instance
    {
        get
        {
            return _instance;
        }
    }

    public static void setMode(bool standAlone)
    {
        // Any call, with true or false, records that a mode was chosen and turns on server list
        // filtering.
        _toFilterServerList = true;
        _isStandAlone = standAlone;
    }

    public static bool toFilterServerList()
    {
        return _toFilterServerList;
    }

    public static bool getCurrMode()
    {
        return _isStandAlone;
    }

    public static void setProductInfo(PayInfoVO vo)
    {
        // Keeps only the first stand-alone pay item's commodityId. A null or empty list is logged
        // and leaves the previous value.
        List<PayItemVO> paylist = vo.GetBodys(PayInfoVO.InfoType.STANDALONE);
        if (paylist != null && paylist.Count > 0)
        {
            _productIdentifier = paylist[0].commodityId;
        }
        else
        {
            GameDebuger.Log("set  productID of StandAlone permission: failed!!");
        }
    }
}
