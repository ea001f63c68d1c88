/// <summary>
/// Gameapp config.
/// </summary>
public class AppStoreConfig : PlatformCommonInfo 
{
	
	/// <summary>
	/// Shared instance, created lazily by configInit and reached through that method by the service
	/// provider and the callback message.
	/// </summary>
	public static AppStoreConfig appStoreConfig;
	
	public int cpid=1;
	
	public int gameid=557132;
	
	public string appGameName=GameInfo.GameName;
	
	public string gamename= I18nMessagesManager.gettext("测试服");
	
	public int serverid=1879;				
	
	public int appId=0;
	
	public string appKey="YOUR_APP_KEY";
	
	public int debugMode=1;
	
	public int orientation=1;
	
	/// <summary>
	/// Sets the inherited paymentScreenLock, which the base class already defaults to true.
	/// </summary>
	public AppStoreConfig()
	{
		paymentScreenLock=true;
	}

	/// <summary>
	/// The first call creates the instance, and every later call returns that same object.
	/// </summary>
	public static AppStoreConfig configInit()
	{
		if(appStoreConfig==null)
		{
			appStoreConfig=new AppStoreConfig();
		}
		return appStoreConfig;
	}
	
}
