using UnityEngine;

/// <summary>
/// Shows the loading tips of the loading screen one after another, a random one every interval
/// seconds, while the loading runs.
/// </summary>
public class LoadingTips : MonoBehaviour
{
	public UILabel tipLabel;
	public string[] tips;
	public float interval = 4f;

	public void StartLoadingTips()
	{
		CancelInvoke("NextTip");
		InvokeRepeating("NextTip", 0, interval);
	}

	public void StopLoadingTips()
	{
		CancelInvoke("NextTip");
	}

	private void NextTip()
	{
		if (tipLabel != null && tips != null && tips.Length > 0)
		{
			tipLabel.text = I18nMessagesManager.gettext(tips[Random.Range(0, tips.Length)]);
		}
	}
}
