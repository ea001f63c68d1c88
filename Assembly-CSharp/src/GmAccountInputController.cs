/*
 * Shows developer or GM account fields depending on Version.ClientMode: mode 0 shows only the
 * name, mode 10 the name and uid, and any other mode hides the object. Each frame it copies the
 * inputs into static strings that Login.OnLoginClick and Login.LoginTo read.
 */
using UnityEngine;

public class GmAccountInputController : MonoBehaviour
{
	public static string name;              //静态的字符串
	public static string password;
	public static string uid;
	
	public UIInput nameInput;               //NGUI输入框摄像机组件
	public UIInput passwordInput;
	public UIInput uidInput;
	
	void Start()
	{
		if(Version.ClientMode==0)
		{
			nameInput.text = PlayerPrefs.GetString("dev_name");
			passwordInput.gameObject.SetActive(false);
			uidInput.gameObject.SetActive(false);
		}
		else if(Version.ClientMode==10)
		{
			nameInput.text = PlayerPrefs.GetString("gm_name");
			uidInput.text = PlayerPrefs.GetString("gm_uid");
		}else{
			this.gameObject.SetActive(false);
		}
	}
	

	void Update()
	{
		// Copied every frame so the statics match what is typed. In other modes this object is
		// inactive, so Update never runs and the statics keep their previous values.
		name = nameInput.text;
		password = passwordInput.text;
		uid = uidInput.text;
		


	}
	private void OnGUI()
	{
		if(Version.ClientMode==0)
		{
			GUILayout.Space(20);
			if(GUILayout.Button("@使用粘贴板的Token登录"))
			{
				string t = AppUtils.clipBoard;
				if(!string.IsNullOrEmpty(t))
				{
					nameInput.text = t;
				}
			}
		}
		
	}

}
