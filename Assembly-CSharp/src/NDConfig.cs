/// <summary>

/// ND91 config.
/// </summary>
public class NDConfig : PlatformCommonInfo
{
	/// <summary>
	/// Single shared instance, created by configInit on first use.
	/// </summary>
	public static NDConfig nDConfig;

	public int debugMode = 0;                //是否为调试模式，1为调式，0为非调试
	
	public int appId = 0;
	
	public string appKey = "YOUR_ND91_APP_KEY";
	
	public int orientation = 1;          //"0"横屏,"1"竖屏
	
	
	/// <summary>
	/// Sets inherited PlatformCommonInfo flags for this channel, including logoutOperating and
	/// gameUpgrade.
	/// </summary>
	public NDConfig(){
		comefrom = "91";
		suspendedWizard = true;
		wizardApplication = true;
		logoutOperating = true;
		gameUpgrade = true;
	}
	
	public static NDConfig configInit() {
		if(nDConfig==null){
			nDConfig = new NDConfig();
		}
		return nDConfig;
	}
}
