/// <summary>
/// Holds the platform settings shared by the App Store sign-in code, as one lazily created instance
/// whose constructor sets the inherited PlatformCommonInfo flags.
/// </summary>
public class MelmelinAppstoreConfig : PlatformCommonInfo
{
	public static MelmelinAppstoreConfig config;

	public int debugMode = 0;
	
	
	public string channelPaygp = "gp";
	public string channelPayljk = "ljk";
	public string channelPayiosapp = "iosapp";	
	
	public string gamePoint = "melmelin.";
	public int gameid = 557132;
	public int cpid = 1;
	public string appGameName = GameInfo.GameName;
	public int orientation = 1;
	public string comefromgp = "jbgp";

	public MelmelinAppstoreConfig() {
		comefrom = "iosjb";
		logoutOnServerReturnList = true;
		logoutOperating = true;
		paymentScreenLock = false;
	}
	
	/// <summary>
	/// Returns the same static instance on every call, so a change made through one holder is seen
	/// by all.
	/// </summary>
	public static MelmelinAppstoreConfig configInit() {
		if(config == null) {
			config = new MelmelinAppstoreConfig();
		}
		return config;
	}

}
