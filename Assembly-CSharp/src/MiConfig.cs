/// <summary>
/// Shared Mi channel settings returned by configInit; MiServiceProvider.Init passes appId, appKey,
/// MiGameType, PayMode and orientation to initSDK in that order.
/// </summary>
public class MiConfig: PlatformCommonInfo
{
	public static MiConfig miConfig;
	
	public string appId = "YOUR_MI_APP_ID";              //小米应用ID
	
	public string appKey = "YOUR_MI_APP_KEY";            //小米应用密钥* 
	
	public int MiGameType = 1;
	
	public int PayMode = 1;//"1":正式环境 "2":沙箱环境	
	
	public int orientation = 1;          //"0"横屏,"1"竖屏
	
	public MiConfig(){
		comefrom = "xiaomi";
		logoutOperating = true;
	}
	
	public static MiConfig configInit() {
		if(miConfig == null){
			miConfig = new MiConfig();
		}
		return 	miConfig;
	}
}
