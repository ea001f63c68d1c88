/*
 * Opens and closes the download progress window and the download tip dialogue, and holds two
 * public static flags for other code to read. Each close first calls
 * AppUtils.JudgeShowOrHideDownBtnInMainUI, so the main UI download button is updated before the
 * window goes.
 */
using System;
using UnityEngine;

public class ProxyDownloadPanel
{
	private const string NAME = "Prefabs/Module/DownloadPanel/DownloadPanelPrefab";
	private const string DIALOGUENAME = "Prefabs/Module/DownloadPanel/DownloadTipDialogue";
	
	public static bool _needToDownLoad = false; //是否下载
	
	public static bool _needToShowEffect=false; //是否下载过场
	
	/// <summary>
	/// 下载进度窗口
	/// </summary>
	public static void Open ()
	{
		ModuleManager.Instance.OpenFunModule( NAME, -10 );	
	}
	
	/// <summary>
	/// 关闭窗口.
	/// </summary>
	public static void Close ()
	{
		AppUtils.JudgeShowOrHideDownBtnInMainUI();
		ModuleManager.Instance.CloseFunModule( NAME );
	}
	
	public static void OpenDialogue( System.Action<int,int,bool,bool> callBackFinish, System.Action callBackStop, string sceneId, int toSceneCameraId,bool needPause,bool singleTeleport,bool forceUpdate=false)
	{
		GameObject go = ModuleManager.Instance.OpenFunModule(DIALOGUENAME, -10 );
		if( go != null )
		{
			DownloadTipDialogue ddt = go.GetComponent<DownloadTipDialogue>();
			if( ddt != null )
			{
				ddt.Setup( callBackFinish, callBackStop, sceneId, toSceneCameraId,needPause,singleTeleport, forceUpdate );
			}
			else
			{
				GameDebuger.Log( "DownLoad Dialogue Open Error ", true );
				// Calling callBackStop when the dialogue has no DownloadTipDialogue lets the
				// caller go on instead of waiting for a finish callback that Setup was never
				// given. If the module itself failed to open, neither callback runs.
				if( callBackStop != null )
					callBackStop();
			}
		}
	}
	/// <summary>
	/// 关闭下载资源提示框
	/// </summary>
	public static void CloseDialogue()
	{
		AppUtils.JudgeShowOrHideDownBtnInMainUI();
		ModuleManager.Instance.CloseFunModule(DIALOGUENAME);
	}
}
