/// <summary>
/// MM10086 config.
/// </summary>
public class MM10086Config : PlatformCommonInfo
{
	/// <summary>
	/// Singleton slot filled by configInit; every holder that calls configInit gets this same
	/// object.
	/// </summary>
	public static MM10086Config mM10086Config;

	public int debugMode = 0;                //是否为调试模式，0为调式，非0为非调试
	
	public int gameid = 0;
	
	public string mmAppId = "YOUR_MM_APP_ID";
	
	public string mmAppKey = "YOUR_MM_APP_KEY";
	
	
	//运营方分配
	public int cpid = 1;
	
	public string gamename = GameInfo.GameName;
	
	public int orientation = 1;          //"0"横屏,"1"竖屏
	
	public MM10086Config(){
		comefrom = "10086";

	}
	
	/// <summary>
	/// Creates the instance on the first call and returns it unchanged afterwards, so the field
	/// initializers in the provider and callback classes all share it.
	/// </summary>
	public static MM10086Config configInit() {
		if(mM10086Config==null){
			mM10086Config = new MM10086Config();
		}
		return mM10086Config;
	}
}
