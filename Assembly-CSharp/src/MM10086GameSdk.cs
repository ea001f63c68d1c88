/*
 * Points BaseIGameSdk at this channel's Java class and replaces pay with a direct static Java call
 * that logs each argument first; logout does nothing.
 */
using UnityEngine;

public class MM10086GameSdk : BaseIGameSdk{

	public MM10086GameSdk():base()
	{
		SDK_JAVA_CLASS = "com.obrevel.unity3d.mm10086.MM10086Sdk";
	}

	public	override void logout()
	{
	}
	
	public override void pay(params object[] args)
	{
		GameDebuger.Log("Unity3D pay calling int MM10086GameSdk...");
		if(SDK_JAVA_CLASS!=string.Empty)
		{
			using(AndroidJavaClass jc = new AndroidJavaClass(SDK_JAVA_CLASS))
			{
				foreach(var arg in args)
				{
					GameDebuger.Log(arg.ToString());
				}
				jc.CallStatic<int>("pay",args);
			}
		}
	}
}
