using System.Collections.Generic;
using MiniJSON;
using UnityEngine;

/// <summary>
/// The background of the loading screen: the start picture, or during a first download a series of
/// pictures from the platform web server (the list at GameInfo.CHANNEL_BACKGROUND_PIC, the pictures
/// under GameInfo.CHANNEL_BACKGROUND_PIC_ROOT) that follows the download's progress.
/// </summary>
public class LoadingBgChang : MonoBehaviour
{
	private const string START_BG_PATH = "Textures/LoadingBG/loading";

	public UITexture bgTexture;

	private List<string> _pictures = new List<string>();
	private int _pictureIndex = -1;

	public void ShowStartBG()
	{
		gameObject.SetActive(true);
		bgTexture.mainTexture = ResourceLoader.Load(START_BG_PATH, "jpg") as Texture2D;
	}

	public void Begin()
	{
		ShowStartBG();
		HttpController.Instance.GetText(GameInfo.CHANNEL_BACKGROUND_PIC, (text) =>
		{
			Dictionary<string, object> json = Json.Deserialize(text) as Dictionary<string, object>;
			List<object> list = json != null && json.ContainsKey("list") ? json["list"] as List<object> : null;
			_pictures.Clear();
			if (list != null)
			{
				foreach (object picture in list)
				{
					_pictures.Add(picture as string);
				}
			}
			NextBackGround(0);
		});
	}

	/// <summary>
	/// The pictures share the progress evenly: with 4 pictures, 0..24% shows the first.
	/// </summary>
	public void NextBackGround(int percent)
	{
		if (_pictures.Count == 0)
		{
			return;
		}
		int index = Mathf.Clamp(percent * _pictures.Count / 100, 0, _pictures.Count - 1);
		if (index == _pictureIndex)
		{
			return;
		}
		_pictureIndex = index;
		HttpController.Instance.GetBytes(GameInfo.CHANNEL_BACKGROUND_PIC_ROOT + _pictures[index], (bytes) =>
		{
			if (bytes != null && this != null)
			{
				Texture2D texture = new Texture2D(2, 2);
				texture.LoadImage(bytes);
				bgTexture.mainTexture = texture;
			}
		});
	}

	public void DestroyIt()
	{
		bgTexture.mainTexture = null;
		Destroy(gameObject);
	}
}
