/// <summary>
/// The client version record of the platform server: the newest app version (ver) and the lowest
/// one still allowed (limitVer), the name shown for it, whether the update is forced (type 1),
/// where the new app is, its size in MB, and the newest resource version (resDataVer, 0 for any).
/// </summary>
public class VersionCheckData
{
	public int ver;
	public int limitVer;
	public string showVer = string.Empty;
	public int type;
	public string appPath = string.Empty;
	public long resDataVer;
	public float sizes;
}
