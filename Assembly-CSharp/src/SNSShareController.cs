using UnityEngine;

/// <summary>
/// The share button of a result screen. SetClientIden names what is shared (a kind such as
/// "GOT_PET", "PVP" or "INTERCEPT" and its text); sharing itself goes through a social network's
/// SDK, which this build does not carry.
/// </summary>
public class SNSShareController : MonoBehaviour
{
	public string shareType = string.Empty;
	public string shareContent = string.Empty;

	public void SetVisible(bool visible)
	{
		gameObject.SetActive(visible);
	}

	public void SetClientIden(string type, string content)
	{
		shareType = type;
		shareContent = content ?? string.Empty;
	}
}
