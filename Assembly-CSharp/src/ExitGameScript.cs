using UnityEngine;

/// <summary>
/// Leaving the game: back to the login screen, or out of the program.
/// </summary>
public class ExitGameScript
{
	private static ExitGameScript _instance;

	public static ExitGameScript Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ExitGameScript();
			}
			return _instance;
		}
	}

	public void HanderRelogin()
	{
		AppUtils.GotoLoginScene();
	}

	public void HanderExitGame()
	{
		Application.Quit();
	}

	/// <summary>
	/// Asks the player first; only the confirm button quits.
	/// </summary>
	public void OpenConfirmWindow()
	{
		WindowManager.openConfirmWindow(I18nMessagesManager.gettext("提示"), I18nMessagesManager.gettext("确认要退出游戏么？"), () =>
		{
			HanderExitGame();
		}, null, WindowManager.WINDOW_LEVEL.NORMAL_LEVEL);
	}
}
