/// <summary>
/// Where the download of a resource (DownloadItemInfo.state) stands.
/// </summary>
public enum DownLoadState
{
	WAIT,
	DOWNLOADING,
	FINISH,
}
