/*
 * Sets the Java class for this channel and maps exit to its exit method.
 */
using UnityEngine;

public class MumayiGameSdk: BaseIGameSdk
{
	
	public MumayiGameSdk():base()
	{
		SDK_JAVA_CLASS = "com.obrevel.unity3d.mumayi.MumayiSdk";
	}


	public override void exit()
	{
		callSdkApi("exit");
	}
	
}
