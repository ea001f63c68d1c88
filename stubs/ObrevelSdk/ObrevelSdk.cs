// Stand-in for the maker's native device bridge (an Android/iOS plug-in that this build cannot
// have). It answers as a desktop machine without the device: the disk of the data folder is the
// storage, the process's available memory is the free memory, a reachable network counts as
// WIFI, and there is no application meta-data.
using System;
using System.IO;
using UnityEngine;

public class ObrevelSdk
{
	public static bool hasExternalStorage()
	{
		return Directory.Exists(Application.persistentDataPath);
	}

	/// <summary>
	/// Free space of the storage, in bytes.
	/// </summary>
	public static long getExternalStorageAvailable()
	{
		return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(Application.persistentDataPath))).AvailableFreeSpace;
	}

	/// <summary>
	/// Free memory, in KB.
	/// </summary>
	public static long getFreeMemory()
	{
		GCMemoryInfo info = GC.GetGCMemoryInfo();
		return (info.TotalAvailableMemoryBytes - info.MemoryLoadBytes) / 1024;
	}

	/// <summary>
	/// "NONE", "2G", "3G" or "WIFI", as the device reports it.
	/// </summary>
	public static string getNetworkType()
	{
		return Application.internetReachability == NetworkReachability.NotReachable ? "NONE" : "WIFI";
	}

	public static string getMetaData(string key)
	{
		return string.Empty;
	}

	/// <summary>
	/// A desktop cannot relaunch itself: the start scene is loaded again.
	/// </summary>
	public static void RestartGame()
	{
		Application.LoadLevel("OriginScene");
	}
}
