using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Downloads a new app package (appPath of the version record, under the asset server resPath)
/// and hands it to the system installer. If the download fails the game goes on with the app it has, unless the update was
/// forced.
/// </summary>
public class AppPackageLoader
{
	/// <summary>
	/// Set once a downloaded package waits for installation; OriginMain offers it again when the
	/// game gets the focus back.
	/// </summary>
	public bool installApk = false;

	private string _packageFile;

	/// <summary>
	/// sizeKB is the expected size; onBytes gets the bytes fetched, which this loader only learns
	/// at the end of the download.
	/// </summary>
	public void UpdateNewApp(int ver, string appPath, bool forceUpdate, int sizeKB, Action onContinue, Action<int> onBytes)
	{
		_packageFile = Application.persistentDataPath + "/app_" + ver + Path.GetExtension(appPath);
		AssetbundeMsgSyn.Instance.Download(GameSetting.Data.resPath + "/" + appPath, (bytes) =>
		{
			if (bytes == null)
			{
				if (!forceUpdate && onContinue != null)
				{
					onContinue();
				}
				return;
			}
			File.WriteAllBytes(_packageFile, bytes);
			if (onBytes != null)
			{
				onBytes(bytes.Length);
			}
			installApk = true;
			InstallationApp();
		});
	}

	public void InstallationApp()
	{
		Application.OpenURL("file://" + _packageFile);
	}
}
