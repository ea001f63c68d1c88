using System.Collections.Generic;
using com.obrevel.xy.modules.pet.data;
using UnityEngine;

/// <summary>
/// Loads the pets' portraits (by pet id) and keeps each loaded one until UnLoad.
/// </summary>
public class PetFaceIcon1Loader
{
	private const string PATH = "ArtResources/Images/PetFaceIcon1/";

	private static PetFaceIcon1Loader _instance;

	public static PetFaceIcon1Loader Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new PetFaceIcon1Loader();
			}
			return _instance;
		}
	}

	private Dictionary<int, Texture2D> _textures = new Dictionary<int, Texture2D>();

	public Texture2D Load(int petId)
	{
		Texture2D texture;
		if (!_textures.TryGetValue(petId, out texture) || texture == null)
		{
			texture = ResourceLoader.Load(PATH + petId, "png", false) as Texture2D;
			_textures[petId] = texture;
		}
		return texture;
	}

	public void LoadToUITexture(UITexture uiTexture, int petId, bool makePixelPerfect)
	{
		uiTexture.mainTexture = Load(petId);
		if (makePixelPerfect)
		{
			uiTexture.MakePixelPerfect();
		}
	}

	/// <summary>
	/// The caller sizes the portrait by the pet's population.
	/// </summary>
	public void LoadPopulationToUITexture(UITexture uiTexture, Pet pet)
	{
		LoadToUITexture(uiTexture, pet.id, false);
	}

	public void UnLoad(int petId)
	{
		Texture2D texture;
		if (_textures.TryGetValue(petId, out texture))
		{
			_textures.Remove(petId);
			if (texture != null)
			{
				Resources.UnloadAsset(texture);
			}
		}
	}
}
