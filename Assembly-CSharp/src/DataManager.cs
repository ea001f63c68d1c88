using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using com.obrevel.xy.modules;
using UnityEngine;

/// <summary>
/// Loads the game's static data into DataCache. The data ships with the client as the text file
/// Data/StaticData: a JSON object whose keys are the full names of the data classes and whose
/// values are their rows, each row an object of the class's public fields (and "$class", the full
/// name of the object's own class, for a row or an object within a row of a subclass).
/// </summary>
public class DataManager
{
	private const string STATIC_DATA_PATH = "Data/StaticData";
	private const string ROW_CLASS_KEY = "$class";

	private static readonly JsonSerializerOptions ROW_OPTIONS = new JsonSerializerOptions
	{
		IncludeFields = true,
		AllowOutOfOrderMetadataProperties = true,
		TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { AddSubclasses } }
	};

	private static DataManager _instance;

	public static DataManager getInstance()
	{
		if (_instance == null)
		{
			_instance = new DataManager();
		}
		return _instance;
	}

	/// <summary>
	/// Fills DataCache afresh; a class that no loaded assembly declares is left out.
	/// </summary>
	public void PreLoadDataCache()
	{
		Dictionary<string, DataList> datas = new Dictionary<string, DataList>();
		TextAsset file = Resources.Load(STATIC_DATA_PATH) as TextAsset;
		if (file != null)
		{
			using (JsonDocument document = JsonDocument.Parse(file.text))
			{
				foreach (JsonProperty table in document.RootElement.EnumerateObject())
				{
					Type type = FindType(table.Name);
					if (type == null)
					{
						GameDebuger.Log("Static data: no class " + table.Name);
						continue;
					}
					DataList list = new DataList();
					list.items = new List<object>();
					foreach (JsonElement row in table.Value.EnumerateArray())
					{
						list.items.Add(row.Deserialize(type, ROW_OPTIONS));
					}
					datas[type.AssemblyQualifiedName] = list;
				}
			}
		}
		DataCache.setup(datas);
		DataCache.setup2(new Dictionary<string, byte[]>());
	}

	/// <summary>
	/// Deletes the data the game keeps on this machine (downloads and saved files); the next start
	/// fetches what it needs again.
	/// </summary>
	public static void CleanData()
	{
		AssetbundleManager.Instance.CleanCache();
		foreach (string file in Directory.GetFiles(Application.persistentDataPath, "*", SearchOption.AllDirectories))
		{
			File.Delete(file);
		}
	}

	/// <summary>
	/// An object of a class may name in its key "$class" a subclass of its assembly (a table of Npc
	/// holds NpcGeneral, NpcMonster... rows; a mission's conditions are of the condition's subclasses);
	/// else it is of the class itself.
	/// </summary>
	private static void AddSubclasses(JsonTypeInfo info)
	{
		if (info.Kind != JsonTypeInfoKind.Object || info.Type.IsSealed)
		{
			return;
		}
		foreach (Type type in info.Type.Assembly.GetTypes())
		{
			if (type.IsSubclassOf(info.Type) && !type.IsAbstract && !type.IsGenericType)
			{
				if (info.PolymorphismOptions == null)
				{
					info.PolymorphismOptions = new JsonPolymorphismOptions
					{
						TypeDiscriminatorPropertyName = ROW_CLASS_KEY,
						IgnoreUnrecognizedTypeDiscriminators = true,
						UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FallBackToBaseType
					};
				}
				info.PolymorphismOptions.DerivedTypes.Add(new JsonDerivedType(type, type.FullName));
			}
		}
	}

	private static Type FindType(string fullName)
	{
		foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
		{
			Type type = assembly.GetType(fullName);
			if (type != null)
			{
				return type;
			}
		}
		return null;
	}
}
