using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the players' head pictures (by icon id); a loaded picture is kept for the next call.
/// </summary>
public class PetFaceIcon2Loader
{
	private const string PATH = "ArtResources/Images/PetFaceIcon2/";

	private static PetFaceIcon2Loader _instance;

	public static PetFaceIcon2Loader Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new PetFaceIcon2Loader();
			}
			return _instance;
		}
	}

	private Dictionary<int, Texture2D> _textures = new Dictionary<int, Texture2D>();

	public Texture2D Load(int iconId)
	{
		Texture2D texture;
		if (!_textures.TryGetValue(iconId, out texture) || texture == null)
		{
			texture = ResourceLoader.Load(PATH + iconId, "png", false) as Texture2D;
			_textures[iconId] = texture;
		}
		return texture;
	}
}
