/*
 * Converts map configuration between MapDataInfo object graphs and the nested Dictionary<string,
 * object> and List<object> trees that a JSON reader and writer work with.
 * DeserializeJson_MapDataInfo is the public entry for reading. It walks the top-level dictionary
 * and hands each nested object or array element to a private DeserializeJson helper for that type,
 * and those helpers recurse further, for example camera to trigger list to Vector3.
 * SerializeJson_MapDataInfo is the public entry for writing and builds the same tree in reverse,
 * with one SerializeJson_List helper per list type. The class keeps no state, so one instance can
 * run both directions any number of times. Reading expects whole JSON numbers boxed as long and
 * fractional ones as double, while writing boxes values as the fields' own types.
 */
using System.Collections.Generic;
using UnityEngine;

public class JsonMapDataInfoParser 
{
	public JsonMapDataInfoParser()
	{ 
	}
	
	// TableRoot(with parameters)
	public MapDataInfo DeserializeJson_MapDataInfo(Dictionary<string, object> jsonData_) 
	{
		// A null input yields null rather than an empty MapDataInfo, so the caller has to check
		// the result before using it.
		if(jsonData_ == null)
		{
			return null;
		}
		
		// Every key is optional. An absent key leaves its field as the new instance initialises
		// it, so a partial JSON object still produces a result.
		MapDataInfo result_ = new MapDataInfo();
		
		if(jsonData_.ContainsKey("id"))
		{
			// Integer fields unbox exactly a long. A fractional JSON value such as 3.5 arrives
			// boxed as double and throws InvalidCastException here. Values outside int range wrap
			// in the default unchecked context, so 4294967297 becomes 1.
			result_.id = (int)(long)jsonData_["id"];
		}
		
		// List
		if(jsonData_.ContainsKey("cameras"))
		{
			// The value must be a JSON array. Each element should be an object; anything else
			// (null, a number, a string) becomes null through as, and the helper's null return is
			// then skipped.
			var tempJsonDataList_ = jsonData_["cameras"] as List<object>;
			
			// A new list replaces the field even when the array is empty, so a present but empty
			// "cameras" key gives an empty list rather than null.
			result_.cameras = new List<CameraConfigInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				CameraConfigInfo temp_ = DeserializeJson_CameraConfigInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				// Dropping null results can make the output shorter than the input. [{...}, null,
				// {...}] yields two cameras, and their indices no longer match positions in the
				// JSON array.
				if(temp_ != null)
				{
					result_.cameras.Add(temp_);	
				}
			}
		} 
		
		// List
		if(jsonData_.ContainsKey("storys"))
		{
			// Uses the same array rules as cameras; each element goes through
			// DeserializeJson_StoryConfigInfo.
			var tempJsonDataList_ = jsonData_["storys"] as List<object>;
			
			result_.storys = new List<StoryConfigInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				StoryConfigInfo temp_ = DeserializeJson_StoryConfigInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.storys.Add(temp_);	
				}
			}
		} 
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("sceneAudioConfigInfo"))
		{
			// A value that is not a JSON object reaches the helper as null, which leaves
			// sceneAudioConfigInfo null.
			result_.sceneAudioConfigInfo = DeserializeJson_SceneAudioConfigInfo(jsonData_["sceneAudioConfigInfo"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("fog"))
		{
			// Booleans are unboxed directly, so the JSON must hold true or false; a 0 or 1 throws
			// InvalidCastException.
			result_.fog = (bool)jsonData_["fog"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("fogColor"))
		{
			// Color is a struct, so a missing or non-object value still yields a color, with all
			// four channels zero, alpha included.
			result_.fogColor = DeserializeJson_Color(jsonData_["fogColor"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("fogMode"))
		{
			result_.fogMode = (int)(long)jsonData_["fogMode"];
		}
		
		if(jsonData_.ContainsKey("fogDensity"))
		{
			// Float fields accept either box. A whole number such as 2 arrives as long and 0.02
			// arrives as double. Both branches of the conditional are promoted to double before
			// the float cast, so long values above 16777216 can lose precision: 16777217 becomes
			// 16777216f.
			result_.fogDensity = (float)(jsonData_["fogDensity"] is long ? (long)jsonData_["fogDensity"] : (double)jsonData_["fogDensity"]);
		}
		
		if(jsonData_.ContainsKey("fogStartDistance"))
		{
			// At the root the fog distances are read as integers, while
			// DeserializeJson_RenderSettingInfo reads the same keys as floats. A JSON value like
			// 12.5 works there but throws here.
			result_.fogStartDistance = (int)(long)jsonData_["fogStartDistance"];
		}
		
		if(jsonData_.ContainsKey("fogEndDistance"))
		{
			result_.fogEndDistance = (int)(long)jsonData_["fogEndDistance"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("ambientLight"))
		{
			result_.ambientLight = DeserializeJson_Color(jsonData_["ambientLight"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("skyBoxMaterialPath"))
		{
			// A non-string value such as a number becomes null instead of throwing, unlike the
			// numeric and boolean fields.
			result_.skyBoxMaterialPath = jsonData_["skyBoxMaterialPath"] as string;
		}
		
		if(jsonData_.ContainsKey("haloStrength"))
		{
			result_.haloStrength = (float)(jsonData_["haloStrength"] is long ? (long)jsonData_["haloStrength"] : (double)jsonData_["haloStrength"]);
		}
		
		if(jsonData_.ContainsKey("flareStrength"))
		{
			result_.flareStrength = (float)(jsonData_["flareStrength"] is long ? (long)jsonData_["flareStrength"] : (double)jsonData_["flareStrength"]);
		}
		
		// List
		if(jsonData_.ContainsKey("renderSettingInfos"))
		{
			// Each element is parsed by DeserializeJson_RenderSettingInfo, which reads the root's
			// fog and lighting keys plus material, color, effect and mask entries.
			var tempJsonDataList_ = jsonData_["renderSettingInfos"] as List<object>;
			
			result_.renderSettingInfos = new List<RenderSettingInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				RenderSettingInfo temp_ = DeserializeJson_RenderSettingInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.renderSettingInfos.Add(temp_);	
				}
			}
		} 
		return result_;
	}
	
	// TableChildType(without parameters)
	CameraConfigInfo DeserializeJson_CameraConfigInfo(Dictionary<string, object> jsonData_) 
	{
		// This method is called only for array elements. A null here is an element that was not a
		// JSON object, and the caller skips it.
		if(jsonData_ == null)
		{
			return null;
		}
		
		CameraConfigInfo result_ = new CameraConfigInfo();
		
		if(jsonData_.ContainsKey("id"))
		{
			result_.id = (int)(long)jsonData_["id"];
		}
		
		if(jsonData_.ContainsKey("appId"))
		{
			result_.appId = (int)(long)jsonData_["appId"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("lookAtPosition"))
		{
			// The Vector3 reader never returns null. A missing or malformed lookAtPosition object
			// gives (0, 0, 0), which cannot be told apart from a real origin.
			result_.lookAtPosition = DeserializeJson_Vector3(jsonData_["lookAtPosition"] as Dictionary<string, object>);
		}
		
		if(jsonData_.ContainsKey("panAngle"))
		{
			result_.panAngle = (float)(jsonData_["panAngle"] is long ? (long)jsonData_["panAngle"] : (double)jsonData_["panAngle"]);
		}
		
		if(jsonData_.ContainsKey("tiltAngle"))
		{
			result_.tiltAngle = (float)(jsonData_["tiltAngle"] is long ? (long)jsonData_["tiltAngle"] : (double)jsonData_["tiltAngle"]);
		}
		
		if(jsonData_.ContainsKey("distance"))
		{
			result_.distance = (float)(jsonData_["distance"] is long ? (long)jsonData_["distance"] : (double)jsonData_["distance"]);
		}
		if(jsonData_.ContainsKey("init"))
		{
			result_.init = (bool)jsonData_["init"];
		}
		if(jsonData_.ContainsKey("follow"))
		{
			result_.follow = (bool)jsonData_["follow"];
		}
		
		if(jsonData_.ContainsKey("movieFrameTime"))
		{
			result_.movieFrameTime = (int)(long)jsonData_["movieFrameTime"];
		}
		
		if(jsonData_.ContainsKey("overpassWeather"))
		{
			result_.overpassWeather = (bool)jsonData_["overpassWeather"];
		}
		
		if(jsonData_.ContainsKey("cameraTriggerList"))
		{
			// Each camera carries its own trigger array, under the same rule that elements which
			// are not objects are dropped.
			var tempJsonDataList_ = jsonData_["cameraTriggerList"] as List<object>;
			
			result_.cameraTriggerList = new List<CameraTriggerInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				CameraTriggerInfo temp_ = DeserializeJson_CameraTriggerInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.cameraTriggerList.Add(temp_);	
				}
			}
		} 
		return result_;
	}
	
	// TableChildType(without parameters)
	Vector3 DeserializeJson_Vector3(Dictionary<string, object> jsonData_) 
	{
		// A null here means the key held something other than an object. Returning
		// default(Vector3) lets callers assign struct fields without a null check.
		if(jsonData_ == null)
		{
			return default(Vector3);
		}

		// The vector starts at (0, 0, 0), so {"x": 1} yields (1, 0, 0).
		Vector3 result_ = new Vector3();

		if(jsonData_.ContainsKey("x"))
		{
			// Each component follows the long-or-double rule: {"x": 2, "y": 0.5} gives x = 2f from
			// a long and y = 0.5f from a double.
			result_.x = (float)(jsonData_["x"] is long ? (long)jsonData_["x"] : (double)jsonData_["x"]);
		}

		if(jsonData_.ContainsKey("y"))
		{
			result_.y = (float)(jsonData_["y"] is long ? (long)jsonData_["y"] : (double)jsonData_["y"]);
		}

		if(jsonData_.ContainsKey("z"))
		{
			result_.z = (float)(jsonData_["z"] is long ? (long)jsonData_["z"] : (double)jsonData_["z"]);
		}
		return result_;
	}
	
	// TableChildType(without parameters)
	CameraTriggerInfo DeserializeJson_CameraTriggerInfo(Dictionary<string, object> jsonData_) 
	{
		// Returns null so the trigger loop in DeserializeJson_CameraConfigInfo can skip elements
		// that are not objects.
		if(jsonData_ == null)
		{
			return null;
		}
		
		CameraTriggerInfo result_ = new CameraTriggerInfo();
		
		if(jsonData_.ContainsKey("cameraId"))
		{
			result_.cameraId = (int)(long)jsonData_["cameraId"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("position"))
		{
			// position, rotation, size and initPersonPoint all use the same Vector3 reader. An
			// absent key leaves its field untouched, while a present non-object value sets it to
			// (0, 0, 0).
			result_.position = DeserializeJson_Vector3(jsonData_["position"] as Dictionary<string, object>);
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("rotation"))
		{
			result_.rotation = DeserializeJson_Vector3(jsonData_["rotation"] as Dictionary<string, object>);
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("size"))
		{
			result_.size = DeserializeJson_Vector3(jsonData_["size"] as Dictionary<string, object>);
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("initPersonPoint"))
		{
			result_.initPersonPoint = DeserializeJson_Vector3(jsonData_["initPersonPoint"] as Dictionary<string, object>);
		}
		return result_;
	}
	
	// TableChildType(without parameters)
	StoryConfigInfo DeserializeJson_StoryConfigInfo(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		StoryConfigInfo result_ = new StoryConfigInfo();
		
		if(jsonData_.ContainsKey("storyId"))
		{
			result_.storyId = (int)(long)jsonData_["storyId"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("position"))
		{
			result_.position = DeserializeJson_Vector3(jsonData_["position"] as Dictionary<string, object>);
		}
		
		if(jsonData_.ContainsKey("radius"))
		{
			// radius may be written in JSON either as an integer or as a decimal.
			result_.radius = (float)(jsonData_["radius"] is long ? (long)jsonData_["radius"] : (double)jsonData_["radius"]);
		}
		
		if(jsonData_.ContainsKey("missionID"))
		{
			// missionID, unlike radius, must be a whole JSON number.
			result_.missionID = (int)(long)jsonData_["missionID"];
		}
		return result_;
	}
	
	// TableChildType(without parameters)
	SceneAudioConfigInfo DeserializeJson_SceneAudioConfigInfo(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		SceneAudioConfigInfo result_ = new SceneAudioConfigInfo();
		
		// List
		if(jsonData_.ContainsKey("dayAudioList"))
		{
			// dayAudioList and nightAudioList share the element type WeatherAudioConfigInfo, so
			// both arrays go through the same helper.
			var tempJsonDataList_ = jsonData_["dayAudioList"] as List<object>;
			
			result_.dayAudioList = new List<WeatherAudioConfigInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				WeatherAudioConfigInfo temp_ = DeserializeJson_WeatherAudioConfigInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.dayAudioList.Add(temp_);	
				}
			}
		} 
		
		// List
		if(jsonData_.ContainsKey("nightAudioList"))
		{
			var tempJsonDataList_ = jsonData_["nightAudioList"] as List<object>;
			
			result_.nightAudioList = new List<WeatherAudioConfigInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				WeatherAudioConfigInfo temp_ = DeserializeJson_WeatherAudioConfigInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.nightAudioList.Add(temp_);	
				}
			}
		} 
		
		// List
		if(jsonData_.ContainsKey("audioRadiusInfoList"))
		{
			// Elements are read by DeserializeJson_AudioRadiusInfo, whose position falls back to
			// (0, 0, 0) when its value is not an object.
			var tempJsonDataList_ = jsonData_["audioRadiusInfoList"] as List<object>;
			
			result_.audioRadiusInfoList = new List<AudioRadiusInfo>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				AudioRadiusInfo temp_ = DeserializeJson_AudioRadiusInfo(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.audioRadiusInfoList.Add(temp_);	
				}
			}
		} 
		return result_;
	}
	
	// TableChildType(without parameters)
	WeatherAudioConfigInfo DeserializeJson_WeatherAudioConfigInfo(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		WeatherAudioConfigInfo result_ = new WeatherAudioConfigInfo();
		
		// List
		if(jsonData_.ContainsKey("weatherAudioList"))
		{
			// One more nesting level: each WeatherAudioConfigInfo holds a list of WeatherAudio
			// objects, each read only for its name.
			var tempJsonDataList_ = jsonData_["weatherAudioList"] as List<object>;
			
			result_.weatherAudioList = new List<WeatherAudio>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				WeatherAudio temp_ = DeserializeJson_WeatherAudio(tempJsonDataList_[i] as Dictionary<string, object>);
				if(temp_ != null)
				{
					result_.weatherAudioList.Add(temp_);	
				}
			}
		} 
		
		return result_;
	}
	
	// TableChildType(without parameters)
	WeatherAudio DeserializeJson_WeatherAudio(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		WeatherAudio result_ = new WeatherAudio();
		
		if(jsonData_.ContainsKey("name"))
		{
			// A missing or non-string name leaves name unset, and a null name is later omitted by
			// the serializer.
			result_.name = jsonData_["name"] as string;
		}
		
		return result_;
	}
	
	// TableChildType(without parameters)
	AudioRadiusInfo DeserializeJson_AudioRadiusInfo(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		AudioRadiusInfo result_ = new AudioRadiusInfo();
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("position"))
		{
			result_.position = DeserializeJson_Vector3(jsonData_["position"] as Dictionary<string, object>);
		}
		
		if(jsonData_.ContainsKey("radius"))
		{
			result_.radius = (float)(jsonData_["radius"] is long ? (long)jsonData_["radius"] : (double)jsonData_["radius"]);
		}
		
		if(jsonData_.ContainsKey("soundName"))
		{
			// A non-string soundName becomes null here instead of throwing.
			result_.soundName = jsonData_["soundName"] as string;
		}
		
		return result_;
	}
	
	// TableChildType(without parameters)
	Color DeserializeJson_Color(Dictionary<string, object> jsonData_) 
	{
		// As with Vector3, a null table gives a zeroed struct rather than null.
		if(jsonData_ == null)
		{
			return default(Color);
		}

		// All channels start at 0, so {"r": 1, "g": 1, "b": 1} yields r, g and b of 1 with alpha
		// 0.
		Color result_ = new Color();

		if(jsonData_.ContainsKey("r"))
		{
			result_.r = (float)(jsonData_["r"] is long ? (long)jsonData_["r"] : (double)jsonData_["r"]);
		}

		if(jsonData_.ContainsKey("g"))
		{
			result_.g = (float)(jsonData_["g"] is long ? (long)jsonData_["g"] : (double)jsonData_["g"]);
		}

		if(jsonData_.ContainsKey("b"))
		{
			result_.b = (float)(jsonData_["b"] is long ? (long)jsonData_["b"] : (double)jsonData_["b"]);
		}

		if(jsonData_.ContainsKey("a"))
		{
			result_.a = (float)(jsonData_["a"] is long ? (long)jsonData_["a"] : (double)jsonData_["a"]);
		}
		return result_;
	}
	
	// TableChildType(without parameters)
	RenderSettingInfo DeserializeJson_RenderSettingInfo(Dictionary<string, object> jsonData_) 
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		RenderSettingInfo result_ = new RenderSettingInfo();
		
		if(jsonData_.ContainsKey("fog"))
		{
			result_.fog = (bool)jsonData_["fog"];
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("fogColor"))
		{
			result_.fogColor = DeserializeJson_Color(jsonData_["fogColor"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("fogMode"))
		{
			result_.fogMode = (int)(long)jsonData_["fogMode"];
		}
		
		if(jsonData_.ContainsKey("fogDensity"))
		{
			result_.fogDensity = (float)(jsonData_["fogDensity"] is long ? (long)jsonData_["fogDensity"] : (double)jsonData_["fogDensity"]);
		}
		
		if(jsonData_.ContainsKey("fogStartDistance"))
		{
			// Unlike the root object, these fog distances are floats and accept fractional JSON
			// values such as 12.5.
			result_.fogStartDistance = (float)(jsonData_["fogStartDistance"] is long ? (long)jsonData_["fogStartDistance"] : (double)jsonData_["fogStartDistance"]);
		}
		
		if(jsonData_.ContainsKey("fogEndDistance"))
		{
			result_.fogEndDistance = (float)(jsonData_["fogEndDistance"] is long ? (long)jsonData_["fogEndDistance"] : (double)jsonData_["fogEndDistance"]);
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("ambientLight"))
		{
			result_.ambientLight = DeserializeJson_Color(jsonData_["ambientLight"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("skyBoxMaterialPath"))
		{
			result_.skyBoxMaterialPath = jsonData_["skyBoxMaterialPath"] as string;
		}
		if(jsonData_.ContainsKey("middleGroundMaterialPath"))
		{
			// middleGroundMaterialPath is read only at this level, not on MapDataInfo.
			result_.middleGroundMaterialPath = jsonData_["middleGroundMaterialPath"] as string;
		}
		
		if(jsonData_.ContainsKey("haloStrength"))
		{
			result_.haloStrength = (float)(jsonData_["haloStrength"] is long ? (long)jsonData_["haloStrength"] : (double)jsonData_["haloStrength"]);
		}
		
		if(jsonData_.ContainsKey("flareStrength"))
		{
			result_.flareStrength = (float)(jsonData_["flareStrength"] is long ? (long)jsonData_["flareStrength"] : (double)jsonData_["flareStrength"]);
		}
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("color"))
		{
			result_.color = DeserializeJson_Color(jsonData_["color"] as Dictionary<string, object>);
		}
		
		if(jsonData_.ContainsKey("intensity"))
		{
			result_.intensity = (float)(jsonData_["intensity"] is long ? (long)jsonData_["intensity"] : (double)jsonData_["intensity"]);
		}
		
		// List
		if(jsonData_.ContainsKey("hideEffects"))
		{
			// Elements are taken as strings directly, with no helper. Numbers or nested values in
			// the array become null and are dropped, so ["a", 3, "b"] gives ["a", "b"].
			var tempJsonDataList_ = jsonData_["hideEffects"] as List<object>;
			
			result_.hideEffects = new List<string>();
			int tempJsonCount_ = tempJsonDataList_.Count;
			for(int i = 0; i < tempJsonCount_; i++)
			{
				string temp_ = tempJsonDataList_[i] as string;
				if(temp_ != null)
				{
					result_.hideEffects.Add(temp_);	
				}
			}
		} 
		
		// TableRoot(with parameters)
		if(jsonData_.ContainsKey("camerMaskColor"))
		{
			result_.camerMaskColor = DeserializeJson_Color(jsonData_["camerMaskColor"] as Dictionary<string, object>);
		}
		if(jsonData_.ContainsKey("camerMaskType"))
		{
			// camerMaskType is unboxed as long, so it must be a whole JSON number.
			result_.camerMaskType = (int)(long)jsonData_["camerMaskType"];
		}
		return result_;
	}

	
	/// <summary>
	/// Builds the dictionary tree for a MapDataInfo, ready for a JSON writer. Scalar fields are
	/// always written, even at default values, and strings and nested class objects are written
	/// only when non-null. Values are boxed as their field types, so unless a field is itself long
	/// or double, this tree must pass through JSON text before DeserializeJson_MapDataInfo can read
	/// it; its casts unbox only long, double and bool.
	/// </summary>
	public Dictionary<string, object> SerializeJson_MapDataInfo(MapDataInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		// Dictionary.Add throws on a repeated key. Each key here is added once, so a new field
		// needs a new key name.
		result_.Add("id", objectData_.id);
		
		
		// The list helpers read list_.Count without a null check, so cameras, storys and
		// renderSettingInfos must be non-null here; a null list throws NullReferenceException.
		object jsonList_0 = SerializeJson_List_CameraConfigInfo(objectData_.cameras);
		// The list helpers always return a list, so this check always passes and an empty list is
		// written as an empty array.
		if(jsonList_0 != null)
		{
			result_.Add("cameras", jsonList_0);
		}
		
		
		object jsonList_1 = SerializeJson_List_StoryConfigInfo(objectData_.storys);
		if(jsonList_1 != null)
		{
			result_.Add("storys", jsonList_1);
		}
		
		// A null sceneAudioConfigInfo is left out, and the reader turns that absence back into an
		// unset field.
		object jsonTable_2 = SerializeJson_SceneAudioConfigInfo(objectData_.sceneAudioConfigInfo);
		if(jsonTable_2 != null)
		{
			result_.Add("sceneAudioConfigInfo", jsonTable_2);
		}
		result_.Add("fog", objectData_.fog);
		
		// SerializeJson_Color never returns null, so fogColor is always written; a zeroed Color
		// goes out as four zero channels.
		object jsonTable_5 = SerializeJson_Color(objectData_.fogColor);
		if(jsonTable_5 != null)
		{
			result_.Add("fogColor", jsonTable_5);
		}
		result_.Add("fogMode", objectData_.fogMode);
		result_.Add("fogDensity", objectData_.fogDensity);
		// These are written with their field types. On reading, the root level accepts these two
		// keys only as whole numbers.
		result_.Add("fogStartDistance", objectData_.fogStartDistance);
		result_.Add("fogEndDistance", objectData_.fogEndDistance);
		
		object jsonTable_11 = SerializeJson_Color(objectData_.ambientLight);
		if(jsonTable_11 != null)
		{
			result_.Add("ambientLight", jsonTable_11);
		}
		// A null path is left out entirely rather than written as JSON null. Reading the output
		// back then leaves the field unset.
		if (objectData_.skyBoxMaterialPath != null)
		{
			result_.Add("skyBoxMaterialPath", objectData_.skyBoxMaterialPath.ToString());
		}
		result_.Add("haloStrength", objectData_.haloStrength);
		result_.Add("flareStrength", objectData_.flareStrength);
		
		object jsonList_17 = SerializeJson_List_RenderSettingInfo(objectData_.renderSettingInfos);
		if(jsonList_17 != null)
		{
			result_.Add("renderSettingInfos", jsonList_17);
		}
		return result_;
	}

	/// <summary>
	/// Converts each element through SerializeJson_CameraConfigInfo and drops null elements, so [a,
	/// null, b] is written as a two-element array. list_ itself must not be null.
	/// </summary>
	List<object> SerializeJson_List_CameraConfigInfo(List<CameraConfigInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_CameraConfigInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// Follows the root's rules: scalars are always written, lookAtPosition is always written as an
	/// x/y/z object, and cameraTriggerList must be non-null.
	/// </summary>
	Dictionary<string, object> SerializeJson_CameraConfigInfo(CameraConfigInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("id", objectData_.id);
		result_.Add("appId", objectData_.appId);
		
		object jsonTable_2 = SerializeJson_Vector3(objectData_.lookAtPosition);
		if(jsonTable_2 != null)
		{
			result_.Add("lookAtPosition", jsonTable_2);
		}
		result_.Add("panAngle", objectData_.panAngle);
		result_.Add("tiltAngle", objectData_.tiltAngle);
		result_.Add("distance", objectData_.distance);
		result_.Add("init", objectData_.init);
		result_.Add("follow", objectData_.follow);
		result_.Add("movieFrameTime", objectData_.movieFrameTime);
		result_.Add("overpassWeather", objectData_.overpassWeather);
		
		object jsonList_9 = SerializeJson_List_CameraTriggerInfo(objectData_.cameraTriggerList);
		if(jsonList_9 != null)
		{
			result_.Add("cameraTriggerList", jsonList_9);
		}
		return result_;
	}
	
	/// <summary>
	/// Always returns a new three-entry dictionary and never null; Vector3 is a struct, so there is
	/// no null case to handle.
	/// </summary>
	Dictionary<string, object> SerializeJson_Vector3(Vector3 objectData_)
	{
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("x", objectData_.x);
		result_.Add("y", objectData_.y);
		result_.Add("z", objectData_.z);
		return result_;
	}

	/// <summary>
	/// Uses the same element-dropping loop as the camera list, one level deeper; list_ must be
	/// non-null.
	/// </summary>
	List<object> SerializeJson_List_CameraTriggerInfo(List<CameraTriggerInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_CameraTriggerInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// All four Vector3 fields are always emitted, because SerializeJson_Vector3 never returns null
	/// and the checks below never skip.
	/// </summary>
	Dictionary<string, object> SerializeJson_CameraTriggerInfo(CameraTriggerInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("cameraId", objectData_.cameraId);
		
		object jsonTable_1 = SerializeJson_Vector3(objectData_.position);
		if(jsonTable_1 != null)
		{
			result_.Add("position", jsonTable_1);
		}
		
		object jsonTable_2 = SerializeJson_Vector3(objectData_.rotation);
		if(jsonTable_2 != null)
		{
			result_.Add("rotation", jsonTable_2);
		}
		
		object jsonTable_4 = SerializeJson_Vector3(objectData_.size);
		if(jsonTable_4 != null)
		{
			result_.Add("size", jsonTable_4);
		}
		
		object jsonTable_5 = SerializeJson_Vector3(objectData_.initPersonPoint);
		if(jsonTable_5 != null)
		{
			result_.Add("initPersonPoint", jsonTable_5);
		}
		return result_;
	}
	
	/// <summary>
	/// Drops null stories, so the written array can be shorter than storys.
	/// </summary>
	List<object> SerializeJson_List_StoryConfigInfo(List<StoryConfigInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_StoryConfigInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// radius and missionID are written with their field types. The reader accepts radius as long
	/// or double but missionID only as long.
	/// </summary>
	Dictionary<string, object> SerializeJson_StoryConfigInfo(StoryConfigInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("storyId", objectData_.storyId);
		
		object jsonTable_1 = SerializeJson_Vector3(objectData_.position);
		if(jsonTable_1 != null)
		{
			result_.Add("position", jsonTable_1);
		}
		result_.Add("radius", objectData_.radius);
		result_.Add("missionID", objectData_.missionID);
		return result_;
	}
	
	/// <summary>
	/// Each of the three lists must be non-null, since the list helpers read Count directly; empty
	/// lists are written as empty arrays.
	/// </summary>
	Dictionary<string, object> SerializeJson_SceneAudioConfigInfo(SceneAudioConfigInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		
		object jsonList_0 = SerializeJson_List_WeatherAudioConfigInfo(objectData_.dayAudioList);
		if(jsonList_0 != null)
		{
			result_.Add("dayAudioList", jsonList_0);
		}
		
		object jsonList_1 = SerializeJson_List_WeatherAudioConfigInfo(objectData_.nightAudioList);
		if(jsonList_1 != null)
		{
			result_.Add("nightAudioList", jsonList_1);
		}
		
		object jsonList_2 = SerializeJson_List_AudioRadiusInfo(objectData_.audioRadiusInfoList);
		if(jsonList_2 != null)
		{
			result_.Add("audioRadiusInfoList", jsonList_2);
		}
		return result_;
	}

	/// <summary>
	/// Shared by dayAudioList and nightAudioList, dropping null entries from either.
	/// </summary>
	List<object> SerializeJson_List_WeatherAudioConfigInfo(List<WeatherAudioConfigInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_WeatherAudioConfigInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	Dictionary<string, object> SerializeJson_WeatherAudioConfigInfo(WeatherAudioConfigInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		
		object jsonList_0 = SerializeJson_List_WeatherAudio(objectData_.weatherAudioList);
		if(jsonList_0 != null)
		{
			result_.Add("weatherAudioList", jsonList_0);
		}
		return result_;
	}

	/// <summary>
	/// Drops null WeatherAudio entries; list_ must be non-null.
	/// </summary>
	List<object> SerializeJson_List_WeatherAudio(List<WeatherAudio> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_WeatherAudio(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// A WeatherAudio with a null name is written as an empty object, not dropped. It reads back as
	/// a WeatherAudio whose name is left unset.
	/// </summary>
	Dictionary<string, object> SerializeJson_WeatherAudio(WeatherAudio objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		if (objectData_.name != null)
		{
			result_.Add("name", objectData_.name.ToString());
		}
		return result_;
	}

	/// <summary>
	/// Drops null AudioRadiusInfo entries; list_ must be non-null.
	/// </summary>
	List<object> SerializeJson_List_AudioRadiusInfo(List<AudioRadiusInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_AudioRadiusInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// position and radius are always written; soundName is omitted when null.
	/// </summary>
	Dictionary<string, object> SerializeJson_AudioRadiusInfo(AudioRadiusInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		
		object jsonTable_0 = SerializeJson_Vector3(objectData_.position);
		if(jsonTable_0 != null)
		{
			result_.Add("position", jsonTable_0);
		}
		result_.Add("radius", objectData_.radius);
		if (objectData_.soundName != null)
		{
			result_.Add("soundName", objectData_.soundName.ToString());
		}
		return result_;
	}
	
	/// <summary>
	/// Like the Vector3 writer, this never returns null, so every color is written with all four
	/// channels.
	/// </summary>
	Dictionary<string, object> SerializeJson_Color(Color objectData_)
	{
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("r", objectData_.r);
		result_.Add("g", objectData_.g);
		result_.Add("b", objectData_.b);
		result_.Add("a", objectData_.a);
		return result_;
	}

	/// <summary>
	/// Drops null RenderSettingInfo entries; list_ must be non-null.
	/// </summary>
	List<object> SerializeJson_List_RenderSettingInfo(List<RenderSettingInfo> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object table_ = SerializeJson_RenderSettingInfo(list_[i]);
			if(table_ != null)
			{
				result_.Add(table_);
			}
		}
		return result_;
	}
	
	/// <summary>
	/// Writes every key that DeserializeJson_RenderSettingInfo reads. Scalars and the three Color
	/// fields are always written, the two material paths only when non-null, and hideEffects must
	/// be a non-null list.
	/// </summary>
	Dictionary<string, object> SerializeJson_RenderSettingInfo(RenderSettingInfo objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> result_ = new Dictionary<string, object>();
		result_.Add("fog", objectData_.fog);
		
		object jsonTable_1 = SerializeJson_Color(objectData_.fogColor);
		if(jsonTable_1 != null)
		{
			result_.Add("fogColor", jsonTable_1);
		}
		result_.Add("fogMode", objectData_.fogMode);
		result_.Add("fogDensity", objectData_.fogDensity);
		// These distances use the field types here. The reader at this level accepts them as long
		// or double.
		result_.Add("fogStartDistance", objectData_.fogStartDistance);
		result_.Add("fogEndDistance", objectData_.fogEndDistance);
		
		object jsonTable_7 = SerializeJson_Color(objectData_.ambientLight);
		if(jsonTable_7 != null)
		{
			result_.Add("ambientLight", jsonTable_7);
		}
		if (objectData_.skyBoxMaterialPath != null)
		{
			result_.Add("skyBoxMaterialPath", objectData_.skyBoxMaterialPath.ToString());
		}
		if (objectData_.middleGroundMaterialPath != null)
		{
			result_.Add("middleGroundMaterialPath", objectData_.middleGroundMaterialPath.ToString());
		}
		result_.Add("haloStrength", objectData_.haloStrength);
		result_.Add("flareStrength", objectData_.flareStrength);
		
		object jsonTable_13 = SerializeJson_Color(objectData_.color);
		if(jsonTable_13 != null)
		{
			result_.Add("color", jsonTable_13);
		}
		result_.Add("intensity", objectData_.intensity);
		
		object jsonList_15 = SerializeJson_List(objectData_.hideEffects);
		if(jsonList_15 != null)
		{
			result_.Add("hideEffects", jsonList_15);
		}
		
		object jsonTable_16 = SerializeJson_Color(objectData_.camerMaskColor);
		if(jsonTable_16 != null)
		{
			result_.Add("camerMaskColor", jsonTable_16);
		}
		result_.Add("camerMaskType", objectData_.camerMaskType);
		return result_;
	}

	/// <summary>
	/// Copies the non-null strings into a List&lt;object&gt;, so ["a", null, "b"] becomes ["a",
	/// "b"]; list_ must not be null.
	/// </summary>
	List<object> SerializeJson_List(List<string> list_) 
	{
		List<object> result_ = new List<object>();
		int tempCount_ = list_.Count;
		for(int i = 0; i < tempCount_; i++)
		{
			object temp_ = list_[i];
			if(temp_ != null)
			{
				result_.Add(temp_);
			}
		}
		return result_;
	}
}
