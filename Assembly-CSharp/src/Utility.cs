using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using MiniJSON;
using UnityEngine;

/// <summary>
/// Helpers for object trees, colours, files and JSON documents (kept as text, or gzip-compressed).
/// </summary>
public class Utility
{
	private const string CHARACTER_PREFAB_PATH = "ArtResources/Prefabs/Character/";
	private const string DEFAULT_CHARACTER = "default";

	/// <summary>
	/// The object at childPath ("a/b") under the object named rootName, or null.
	/// </summary>
	public static GameObject GetGameObjectWithNameLink(string rootName, string childPath)
	{
		GameObject root = GameObject.Find(rootName);
		if (root == null)
		{
			return null;
		}
		Transform child = root.transform.Find(childPath);
		return child == null ? null : child.gameObject;
	}

	/// <summary>
	/// A new instance of prefab under parent, at the given local position.
	/// </summary>
	public static GameObject AddChild(GameObject parent, GameObject prefab, float x = 0f, float y = 0f, float z = 0f)
	{
		GameObject go = NGUITools.AddChild(parent, prefab);
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	/// <summary>
	/// Moves an instance taken from a pool under parent, at the given local position.
	/// </summary>
	public static GameObject AddPoolChild(GameObject parent, GameObject inst, float x = 0f, float y = 0f, float z = 0f)
	{
		Transform t = inst.transform;
		t.parent = parent.transform;
		t.localPosition = new Vector3(x, y, z);
		t.localRotation = Quaternion.identity;
		t.localScale = Vector3.one;
		inst.layer = parent.layer;
		return inst;
	}

	public static void removeGameObjectChildren(GameObject go)
	{
		foreach (Transform child in go.transform)
		{
			Object.Destroy(child.gameObject);
		}
	}

	/// <summary>
	/// The first transform named name at any depth under parent, or null.
	/// </summary>
	public static Transform GetChildTransform(Transform parent, string name)
	{
		foreach (Transform child in parent)
		{
			if (child.name == name)
			{
				return child;
			}
			Transform found = GetChildTransform(child, name);
			if (found != null)
			{
				return found;
			}
		}
		return null;
	}

	/// <summary>
	/// "RRGGBB" or "RRGGBBAA" in hex.
	/// </summary>
	public static Color GetColorFromStr(string colorStr)
	{
		float r = System.Convert.ToInt32(colorStr.Substring(0, 2), 16) / 255f;
		float g = System.Convert.ToInt32(colorStr.Substring(2, 2), 16) / 255f;
		float b = System.Convert.ToInt32(colorStr.Substring(4, 2), 16) / 255f;
		float a = colorStr.Length >= 8 ? System.Convert.ToInt32(colorStr.Substring(6, 2), 16) / 255f : 1f;
		return new Color(r, g, b, a);
	}

	public static string GetCharacterPrefabPath(string style)
	{
		return CHARACTER_PREFAB_PATH + style;
	}

	/// <summary>
	/// Pets are characters by their style.
	/// </summary>
	public static string GetPetPrefabPath(string style)
	{
		return GetCharacterPrefabPath(style);
	}

	/// <summary>
	/// The model that stands in for a character whose own model is missing.
	/// </summary>
	public static string GetDefaultPrefabPath()
	{
		return GetCharacterPrefabPath(DEFAULT_CHARACTER);
	}

	public static Object GetCharacterPrefabObj(string style)
	{
		return ResourceLoader.Load(GetCharacterPrefabPath(style));
	}

	/// <summary>
	/// Lets go of the picture that the UITexture of go shows.
	/// </summary>
	public static void DestroyUITexture(GameObject go)
	{
		UITexture uiTexture = go.GetComponent<UITexture>();
		if (uiTexture != null && uiTexture.mainTexture != null)
		{
			Texture texture = uiTexture.mainTexture;
			uiTexture.mainTexture = null;
			Resources.UnloadAsset(texture);
		}
	}

	/// <summary>
	/// Looks the shaders of the scene's materials up again by name: materials that came out of an
	/// asset bundle keep shaders that the running client must find anew.
	/// </summary>
	public static void SetEchoLoginShaders()
	{
		foreach (Renderer renderer in Object.FindObjectsOfType<Renderer>())
		{
			foreach (Material material in renderer.sharedMaterials)
			{
				if (material != null && material.shader != null)
				{
					material.shader = Shader.Find(material.shader.name);
				}
			}
		}
	}

	public static bool IsFileExit(string path, string extension)
	{
		return ResourceLoader.IsAssetExist(path, extension, false, false);
	}

	/// <summary>
	/// The bytes of a file on this machine, or null when there is none.
	/// </summary>
	public static byte[] GetFileBytes(string filePath)
	{
		return File.Exists(filePath) ? File.ReadAllBytes(filePath) : null;
	}

	public static void SaveFile(string filePath, byte[] bytes)
	{
		Directory.CreateDirectory(Path.GetDirectoryName(filePath));
		File.WriteAllBytes(filePath, bytes);
	}

	/// <summary>
	/// The JSON document of a resource (a text asset), or null.
	/// </summary>
	public static Dictionary<string, object> GetJsonFile(string path, string extension, bool isCompress)
	{
		TextAsset asset = ResourceLoader.Load(path, extension) as TextAsset;
		return asset == null ? null : GetJsonFile(asset.bytes, isCompress);
	}

	public static Dictionary<string, object> GetJsonFile(byte[] bytes, bool isCompress)
	{
		if (bytes == null)
		{
			return null;
		}
		if (isCompress)
		{
			using (MemoryStream output = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
				{
					zip.CopyTo(output);
				}
				bytes = output.ToArray();
			}
		}
		return Json.Deserialize(Encoding.UTF8.GetString(bytes)) as Dictionary<string, object>;
	}

	public static void SaveJsonFile(Dictionary<string, object> json, string filePath, bool isCompress)
	{
		byte[] bytes = Encoding.UTF8.GetBytes(Json.Serialize(json));
		if (isCompress)
		{
			using (MemoryStream output = new MemoryStream())
			{
				using (GZipStream zip = new GZipStream(output, CompressionMode.Compress))
				{
					zip.Write(bytes, 0, bytes.Length);
				}
				bytes = output.ToArray();
			}
		}
		SaveFile(filePath, bytes);
	}

	private const string TRANSPARENT_PET_SHADER = "Transparent/Diffuse";

	/// <summary>
	/// The shaders of a model's materials: see-through ones when transparent, else its own ones
	/// looked up again by name (models out of an asset bundle must find them anew).
	/// </summary>
	public static void SetPetShader(GameObject model, bool transparent)
	{
		foreach (Renderer renderer in model.GetComponentsInChildren<Renderer>())
		{
			foreach (Material material in renderer.sharedMaterials)
			{
				if (material != null && material.shader != null)
				{
					material.shader = Shader.Find(transparent ? TRANSPARENT_PET_SHADER : material.shader.name);
				}
			}
		}
	}

	/// <summary>
	/// Gives a model its round shadow (once) and switches it on. The shadow component takes no
	/// material or size, so shadowMaterial and size are not kept.
	/// </summary>
	public static void SetPetShadow(GameObject model, Material shadowMaterial, float size)
	{
		FS_ShadowSimple shadow = model.GetComponent<FS_ShadowSimple>();
		if (shadow == null)
		{
			shadow = model.AddComponent<FS_ShadowSimple>();
		}
		shadow.enabled = true;
	}

	/// <summary>
	/// Takes the weapon trails off a model before it goes back to its pool.
	/// </summary>
	public static void RemoveFollowTrail(GameObject model)
	{
		foreach (MeleeWeaponTrail trail in model.GetComponentsInChildren<MeleeWeaponTrail>(true))
		{
			trail.StopTrail();
			Object.Destroy(trail);
		}
		foreach (TrailEffectTime timer in model.GetComponentsInChildren<TrailEffectTime>(true))
		{
			Object.Destroy(timer);
		}
	}

	/// <summary>
	/// Puts the material of the resource materialName on the part of root named partName (root
	/// itself when partName is empty) and gives back the material it had, or null when the part,
	/// its renderer or the material is missing.
	/// </summary>
	public static Material ChangeMaterial(GameObject root, string partName, string materialName)
	{
		if (root == null)
		{
			return null;
		}
		Transform part = string.IsNullOrEmpty(partName) || root.name == partName ? root.transform : GetChildTransform(root.transform, partName);
		Renderer renderer = part == null ? null : part.GetComponentInChildren<Renderer>();
		Material material = Resources.Load(materialName) as Material;
		if (renderer == null || material == null)
		{
			return null;
		}
		Material old = renderer.sharedMaterial;
		renderer.sharedMaterial = material;
		return old;
	}
}
