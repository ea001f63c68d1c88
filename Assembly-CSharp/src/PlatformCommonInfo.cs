/*
 * Holds platform-wide flags and strings that service providers read. AppStoreConfig extends it,
 * and the provider exposes comefrom and metaData through GetComeFrom and GetMetaData.
 */
using UnityEngine;

public class PlatformCommonInfo
{	
	public bool paymentScreenLock = true;
	public string comefrom = string.Empty;
	public string metaData = string.Empty;
    public bool loginBtnRemains;
    public bool accountManagement;
    public bool suspendedWizard;
    public bool wizardApplication;
    public bool logoutOnServerReturnList;
    public bool logoutOperating;
    public bool gameUpgrade;
	public PlatformCommonInfo(){}
}
