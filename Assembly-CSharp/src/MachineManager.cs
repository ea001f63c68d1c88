using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Collects the debug log of a run with the machine's base data in front, when the setting
/// collectDebugInfo is on; the log is the file debug.log of the data folder.
/// </summary>
public class MachineManager
{
	private static MachineManager _instance;

	public static MachineManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new MachineManager();
			}
			return _instance;
		}
	}

	private string _logFile;

	public string MachineBaseMessage = string.Empty;

	public void Setup()
	{
		_logFile = GameSetting.Data.collectDebugInfo ? Application.persistentDataPath + "/debug.log" : null;
	}

	public void ReadyMachineBaseMessage()
	{
		MachineBaseMessage = string.Format("{0} {1} cpu:{2} {3} {4}", Application.platform, Environment.OSVersion,
			Environment.ProcessorCount, Application.version, Version.ClientMode);
		DebugLogCollect(MachineBaseMessage, string.Empty);
	}

	public void DebugLogCollect(string message, string stackTrace)
	{
		if (_logFile == null)
		{
			return;
		}
		File.AppendAllText(_logFile, DateTime.Now.ToString("HH:mm:ss ") + message
			+ (string.IsNullOrEmpty(stackTrace) ? string.Empty : "\n" + stackTrace) + "\n");
	}
}
