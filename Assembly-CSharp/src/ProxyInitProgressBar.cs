/*
 * Opens the progress bar prefab at depth -30 and starts its NewProgressBar with the wait time, the
 * label text and the DoAfterReadBar callback; Close closes the same prefab.
 */
using UnityEngine;


public class ProxyInitProgressBar
{
	private const string NAME = "Prefabs/Module/NewProgressBar/NewProgressBar";
	
	public static void Open(float waitTime ,string collectionContent,NewProgressBar.DoAfterReadBar doAfterReadBar)
	{
		GameObject module = ModuleManager.Instance.OpenModule(NAME, -30);//弹出采集界面
		NewProgressBar controllre = module.GetComponent<NewProgressBar>();
		controllre.InitSlider(waitTime,collectionContent,doAfterReadBar);
	}

	public static void Close()
	{
		ModuleManager.Instance.CloseModule(NAME);

	}
}
