/// <summary>
/// Mumayi config.
/// </summary>
public class MumayiConfig : PlatformCommonInfo
{
	/// <summary>
	/// Single shared instance, created by configInit on first use.
	/// </summary>
	public static MumayiConfig mumayiConfig;

	public bool debugMode = false;                //是否为调式模式，true为调式，false为非调试
	public string appGameName = GameInfo.GameName;               //应用名称  
	public string appKey = "YOUR_MUMAYI_APP_KEY";

	/// <summary>
	/// Units of virtual money per unit of amount; MumayiServiceProvider.Charge multiplies by it, so
	/// an amount of 6 shows as 60.
	/// </summary>
	public int virtualMoneyAmount = 10;
	public string virtualMoneyName = I18nMessagesManager.gettext ("元宝");
	
	public MumayiConfig(){
		comefrom = "mumayi";
		loginBtnRemains = true;

	}

	/// <summary>
	/// Creates the instance on the first call and returns that same object afterwards.
	/// </summary>
	public static MumayiConfig configInit() {
		if(mumayiConfig==null){
			mumayiConfig=new MumayiConfig();
		}
		return mumayiConfig;
	}
	
}
