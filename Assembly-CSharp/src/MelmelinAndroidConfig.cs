/// <summary>
/// Holds the Melmelin channel settings as a lazily created shared instance. configInit builds it
/// once with comefrom "jb" and the flag overrides from the constructor, and later calls return the
/// same object, so writes such as pid are seen by every holder.
/// </summary>
public class MelmelinAndroidConfig : PlatformCommonInfo
{
	public static MelmelinAndroidConfig config;

	public int debugMode = 0;                //是否为调试模式
	
	public string channelPaygp="gp";
	public string channelPayljk="ljk";
	public string channelPayiosapp="iosapp";

	public string pid;
	public int gameid = 0;
	public int cpid = 1;
	public string appGameName = GameInfo.GameName;
	public int orientation = 1;          //"0"横屏,"1"竖屏
	public string comefromgp="jbgp";



	
	public MelmelinAndroidConfig(){
		comefrom = "jb";
		loginBtnRemains = true;
		logoutOnServerReturnList = true;
		logoutOperating = true;
		paymentScreenLock = false;

	}

	public static MelmelinAndroidConfig configInit() {
		if(config==null){
			config=new MelmelinAndroidConfig();
		}
		return config;
	}
	
}
