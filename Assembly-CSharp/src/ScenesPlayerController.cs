using UnityEngine;

/// <summary>
/// The main screen's list of the players in the scene; it is shown only in online mode.
/// </summary>
public class ScenesPlayerController : MonoBehaviour
{
	public void refreshMode(bool isNormalMode)
	{
		gameObject.SetActive(isNormalMode);
	}
}
