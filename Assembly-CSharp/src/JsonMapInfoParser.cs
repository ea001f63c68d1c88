/*
 * Converts map configuration in both directions between the dictionary-and-list trees a JSON
 * reader yields and MapInfo objects. DeserializeJson_MapInfo walks the tree top down and hands
 * each nested dictionary to a private reader for its type. Those types are NPC entries, with their
 * teleport targets and path points, and random tollgate entries, with their mission entries and
 * monster id lists. SerializeJson_MapInfo mirrors that walk with per-type writers and list
 * helpers. Reading sets a field only when its key is present. Writing always emits numbers but
 * drops null strings and lists. The class keeps no state between calls.
 */
using System.Collections.Generic;

public class JsonMapInfoParser {
	public JsonMapInfoParser() {	
	}
	
	/// <summary>
	/// Returns null for a null tree; otherwise returns a new MapInfo whose fields come from
	/// whichever keys exist, while absent keys keep whatever the MapInfo constructor set. Unboxing
	/// is strict, so a value of the wrong boxed type throws InvalidCastException instead of being
	/// skipped.
	/// </summary>
	public MapInfo DeserializeJson_MapInfo(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new MapInfo();
		
		// Integer fields must arrive boxed as long: a boxed double such as 3.0, or a boxed int,
		// fails the (long) unbox and throws InvalidCastException. The long is then narrowed to
		// int, which keeps only the low 32 bits in the default unchecked context, so 4294967297
		// becomes 1.
		if(jsonData_.ContainsKey("id")) {
			 objectData.id = (int)((long) jsonData_["id"]);
		}
		
		if(jsonData_.ContainsKey("npc")) {
			// The value is expected to be a List<object>; anything else, including a JSON null,
			// makes the as-cast yield null and the Count read below throw NullReferenceException.
			List<object> jsonList = jsonData_["npc"] as List<object>;
			
			// A fresh list replaces any list the object already had, so the result holds only
			// entries from this tree.
			objectData.npc = new List<NpcConfigInfo>();

			for(int i=0; i<jsonList.Count; i++) {
				// Elements that are not dictionaries become null through the as-cast, the reader
				// returns null for them, and they are dropped. The output list can therefore be
				// shorter than the input: three elements, one of them a bare number, give two
				// NPCs.
				var obj = DeserializeJson_NpcConfigInfo(jsonList[i] as Dictionary<string, object>);
				if(obj != null) {
					objectData.npc.Add(obj);
				}
			}
		}
		
		if(jsonData_.ContainsKey("randomTollgateInfo")) {
			List<object> jsonList = jsonData_["randomTollgateInfo"] as List<object>;
			
			objectData.randomTollgateInfo = new List<RandomTollgateInfo>();

			for(int i=0; i<jsonList.Count; i++) {
				var obj = DeserializeJson_RandomTollgateInfo(jsonList[i] as Dictionary<string, object>);
				if(obj != null) {
					objectData.randomTollgateInfo.Add(obj);
				}
			}
		}
		
		if(jsonData_.ContainsKey("grids")) {
			// The as-cast turns a non-string value such as a number into null rather than
			// throwing, unlike the numeric fields.
			objectData.grids = jsonData_["grids"] as string;
		}
		
		if(jsonData_.ContainsKey("x")) {
			 // Floats accept either boxing: the conditional's type is double, so a long 3 becomes
			 // 3.0 and a double 2.5 stays 2.5, and the final cast gives 3f or 2.5f. A boxed int or
			 // a string here fails the double unbox.
			 objectData.x = (float)(jsonData_["x"] is long ? (long) jsonData_["x"] : (double) jsonData_["x"]);
		}
		
		if(jsonData_.ContainsKey("y")) {
			 objectData.y = (float)(jsonData_["y"] is long ? (long) jsonData_["y"] : (double) jsonData_["y"]);
		}
		
		if(jsonData_.ContainsKey("rotationY")) {
			 objectData.rotationY = (float)(jsonData_["rotationY"] is long ? (long) jsonData_["rotationY"] : (double) jsonData_["rotationY"]);
		}
		
		if(jsonData_.ContainsKey("radius")) {
			 objectData.radius = (float)(jsonData_["radius"] is long ? (long) jsonData_["radius"] : (double) jsonData_["radius"]);
		}

		return objectData;
	}
	
	/// <summary>
	/// Reads one NPC entry. Null input, which includes an element that was not a dictionary, gives
	/// null so the caller can skip it. Its nested lists, mazeTeleportInfoList and findPathPoints,
	/// follow the same list rules as the top level.
	/// </summary>
	NpcConfigInfo DeserializeJson_NpcConfigInfo(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new NpcConfigInfo();
		
		if(jsonData_.ContainsKey("id")) {
			 objectData.id = (int)((long) jsonData_["id"]);
		}
		
		if(jsonData_.ContainsKey("x")) {
			 objectData.x = (float)(jsonData_["x"] is long ? (long) jsonData_["x"] : (double) jsonData_["x"]);
		}
		
		if(jsonData_.ContainsKey("y")) {
			 objectData.y = (float)(jsonData_["y"] is long ? (long) jsonData_["y"] : (double) jsonData_["y"]);
		}
		
		if(jsonData_.ContainsKey("z")) {
			 objectData.z = (float)(jsonData_["z"] is long ? (long) jsonData_["z"] : (double) jsonData_["z"]);
		}
		
		if(jsonData_.ContainsKey("rotateY")) {
			 objectData.rotateY = (float)(jsonData_["rotateY"] is long ? (long) jsonData_["rotateY"] : (double) jsonData_["rotateY"]);
		}
		
		if(jsonData_.ContainsKey("scale")) {
			 objectData.scale = (float)(jsonData_["scale"] is long ? (long) jsonData_["scale"] : (double) jsonData_["scale"]);
		}
		
		// The JSON keys colliderSizeX, colliderSizeY and colliderSizeZ map to fields spelled
		// colliderSize_x, colliderSize_y and colliderSize_z. The writer uses the same keys, so
		// renaming either side means changing both methods.
		if(jsonData_.ContainsKey("colliderSizeX")) {
			 objectData.colliderSize_x = (float)(jsonData_["colliderSizeX"] is long ? (long) jsonData_["colliderSizeX"] : (double) jsonData_["colliderSizeX"]);
		}
		
		if(jsonData_.ContainsKey("colliderSizeY")) {
			 objectData.colliderSize_y = (float)(jsonData_["colliderSizeY"] is long ? (long) jsonData_["colliderSizeY"] : (double) jsonData_["colliderSizeY"]);
		}
		
		if(jsonData_.ContainsKey("colliderSizeZ")) {
			 objectData.colliderSize_z = (float)(jsonData_["colliderSizeZ"] is long ? (long) jsonData_["colliderSizeZ"] : (double) jsonData_["colliderSizeZ"]);
		}
		
		if(jsonData_.ContainsKey("toSceneId")) {
			 objectData.toSceneId = (int)((long) jsonData_["toSceneId"]);
		}
		
		if(jsonData_.ContainsKey("toX")) {
			 objectData.toX = (float)(jsonData_["toX"] is long ? (long) jsonData_["toX"] : (double) jsonData_["toX"]);
		}
		
		if(jsonData_.ContainsKey("toY")) {
			 objectData.toY = (float)(jsonData_["toY"] is long ? (long) jsonData_["toY"] : (double) jsonData_["toY"]);
		}
		
		if(jsonData_.ContainsKey("toRadius")) {
			 objectData.toRadius = (float)(jsonData_["toRadius"] is long ? (long) jsonData_["toRadius"] : (double) jsonData_["toRadius"]);
		}
		
		if(jsonData_.ContainsKey("toSceneCameraID")) {
			 objectData.toSceneCameraID = (int)((long) jsonData_["toSceneCameraID"]);
		}
		
		if(jsonData_.ContainsKey("mazeTeleportInfoList")) {
			List<object> jsonList = jsonData_["mazeTeleportInfoList"] as List<object>;
			
			objectData.mazeTeleportInfoList = new List<TeleportInfo>();

			for(int i=0; i<jsonList.Count; i++) {
				var obj = DeserializeJson_TeleportInfo(jsonList[i] as Dictionary<string, object>);
				if(obj != null) {
					objectData.mazeTeleportInfoList.Add(obj);
				}
			}
		}
		
		if(jsonData_.ContainsKey("missionAppear")) {
			 objectData.missionAppear = (int)((long) jsonData_["missionAppear"]);
		}
		
		if(jsonData_.ContainsKey("missionDisAppear")) {
			 objectData.missionDisAppear = (int)((long) jsonData_["missionDisAppear"]);
		}
		
		if(jsonData_.ContainsKey("newMissionAppear")) {
			 objectData.newMissionAppear = (int)((long) jsonData_["newMissionAppear"]);
		}
		
		if(jsonData_.ContainsKey("newMissionDisAppear")) {
			 objectData.newMissionDisAppear = (int)((long) jsonData_["newMissionDisAppear"]);
		}
		
		if(jsonData_.ContainsKey("popoMsg")) {
			objectData.popoMsg = jsonData_["popoMsg"] as string;
		}
		
		if(jsonData_.ContainsKey("popoStayTime")) {
			 objectData.popoStayTime = (float)(jsonData_["popoStayTime"] is long ? (long) jsonData_["popoStayTime"] : (double) jsonData_["popoStayTime"]);
		}
		
		if(jsonData_.ContainsKey("popoDelay")) {
			 objectData.popoDelay = (float)(jsonData_["popoDelay"] is long ? (long) jsonData_["popoDelay"] : (double) jsonData_["popoDelay"]);
		}
		
		if(jsonData_.ContainsKey("findPathType")) {
			 objectData.findPathType = (int)((long) jsonData_["findPathType"]);
		}
		
		if(jsonData_.ContainsKey("randomFindPathRadius")) {
			 objectData.randomFindPathRadius = (float)(jsonData_["randomFindPathRadius"] is long ? (long) jsonData_["randomFindPathRadius"] : (double) jsonData_["randomFindPathRadius"]);
		}
		
		if(jsonData_.ContainsKey("randomFindPathRunbackDelay")) {
			 objectData.randomFindPathRunbackDelay = (float)(jsonData_["randomFindPathRunbackDelay"] is long ? (long) jsonData_["randomFindPathRunbackDelay"] : (double) jsonData_["randomFindPathRunbackDelay"]);
		}
		
		if(jsonData_.ContainsKey("randomFindPathAIDelay")) {
			 objectData.randomFindPathAIDelay = (float)(jsonData_["randomFindPathAIDelay"] is long ? (long) jsonData_["randomFindPathAIDelay"] : (double) jsonData_["randomFindPathAIDelay"]);
		}
		
		if(jsonData_.ContainsKey("findPathPoints")) {
			List<object> jsonList = jsonData_["findPathPoints"] as List<object>;
			
			objectData.findPathPoints = new List<FindPathPoint>();

			for(int i=0; i<jsonList.Count; i++) {
				var obj = DeserializeJson_FindPathPoint(jsonList[i] as Dictionary<string, object>);
				if(obj != null) {
					objectData.findPathPoints.Add(obj);
				}
			}
		}
		
		if(jsonData_.ContainsKey("assignRunBackType")) {
			 objectData.assignRunBackType = (int)((long) jsonData_["assignRunBackType"]);
		}
		
		if(jsonData_.ContainsKey("assignFindPathAIDelay")) {
			 objectData.assignFindPathAIDelay = (float)(jsonData_["assignFindPathAIDelay"] is long ? (long) jsonData_["assignFindPathAIDelay"] : (double) jsonData_["assignFindPathAIDelay"]);
		}
		
		if(jsonData_.ContainsKey("defaultAnim")) {
			objectData.defaultAnim = jsonData_["defaultAnim"] as string;
		}

		return objectData;
	}
	
	/// <summary>
	/// Reads one teleport target from a mazeTeleportInfoList element, using the same five keys as
	/// the to* fields on an NPC entry. Absent keys leave TeleportInfo's zero defaults.
	/// </summary>
	TeleportInfo DeserializeJson_TeleportInfo(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new TeleportInfo();
		
		if(jsonData_.ContainsKey("toSceneId")) {
			 objectData.toSceneId = (int)((long) jsonData_["toSceneId"]);
		}
		
		if(jsonData_.ContainsKey("toX")) {
			 objectData.toX = (float)(jsonData_["toX"] is long ? (long) jsonData_["toX"] : (double) jsonData_["toX"]);
		}
		
		if(jsonData_.ContainsKey("toY")) {
			 objectData.toY = (float)(jsonData_["toY"] is long ? (long) jsonData_["toY"] : (double) jsonData_["toY"]);
		}
		
		if(jsonData_.ContainsKey("toRadius")) {
			 objectData.toRadius = (float)(jsonData_["toRadius"] is long ? (long) jsonData_["toRadius"] : (double) jsonData_["toRadius"]);
		}
		
		if(jsonData_.ContainsKey("toSceneCameraID")) {
			 objectData.toSceneCameraID = (int)((long) jsonData_["toSceneCameraID"]);
		}

		return objectData;
	}
	
	/// <summary>
	/// Reads one path point; x, y, z and stopTime each accept a whole or a fractional number.
	/// </summary>
	FindPathPoint DeserializeJson_FindPathPoint(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new FindPathPoint();
		
		if(jsonData_.ContainsKey("x")) {
			 objectData.x = (float)(jsonData_["x"] is long ? (long) jsonData_["x"] : (double) jsonData_["x"]);
		}
		
		if(jsonData_.ContainsKey("y")) {
			 objectData.y = (float)(jsonData_["y"] is long ? (long) jsonData_["y"] : (double) jsonData_["y"]);
		}
		
		if(jsonData_.ContainsKey("z")) {
			 objectData.z = (float)(jsonData_["z"] is long ? (long) jsonData_["z"] : (double) jsonData_["z"]);
		}
		
		if(jsonData_.ContainsKey("stopTime")) {
			 objectData.stopTime = (float)(jsonData_["stopTime"] is long ? (long) jsonData_["stopTime"] : (double) jsonData_["stopTime"]);
		}

		return objectData;
	}
	
	/// <summary>
	/// Reads one random tollgate entry. radmonTollgateId, rate, addRate and interval are integers
	/// and so must be boxed long, while x, y, radius and distance accept either numeric form.
	/// </summary>
	RandomTollgateInfo DeserializeJson_RandomTollgateInfo(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new RandomTollgateInfo();
		
		if(jsonData_.ContainsKey("x")) {
			 objectData.x = (float)(jsonData_["x"] is long ? (long) jsonData_["x"] : (double) jsonData_["x"]);
		}
		
		if(jsonData_.ContainsKey("y")) {
			 objectData.y = (float)(jsonData_["y"] is long ? (long) jsonData_["y"] : (double) jsonData_["y"]);
		}
		
		if(jsonData_.ContainsKey("radius")) {
			 objectData.radius = (float)(jsonData_["radius"] is long ? (long) jsonData_["radius"] : (double) jsonData_["radius"]);
		}
		
		if(jsonData_.ContainsKey("radmonTollgateId")) {
			 objectData.radmonTollgateId = (int)((long) jsonData_["radmonTollgateId"]);
		}
		
		if(jsonData_.ContainsKey("rate")) {
			 objectData.rate = (int)((long) jsonData_["rate"]);
		}
		
		if(jsonData_.ContainsKey("addRate")) {
			 objectData.addRate = (int)((long) jsonData_["addRate"]);
		}
		
		if(jsonData_.ContainsKey("distance")) {
			 objectData.distance = (float)(jsonData_["distance"] is long ? (long) jsonData_["distance"] : (double) jsonData_["distance"]);
		}
		
		if(jsonData_.ContainsKey("interval")) {
			 objectData.interval = (int)((long) jsonData_["interval"]);
		}
		
		if(jsonData_.ContainsKey("randomTollgateMissionInfoList")) {
			List<object> jsonList = jsonData_["randomTollgateMissionInfoList"] as List<object>;
			
			objectData.randomTollgateMissionInfoList = new List<RandomTollgateMissionInfo>();

			for(int i=0; i<jsonList.Count; i++) {
				var obj = DeserializeJson_RandomTollgateMissionInfo(jsonList[i] as Dictionary<string, object>);
				if(obj != null) {
					objectData.randomTollgateMissionInfoList.Add(obj);
				}
			}
		}

		return objectData;
	}
	
	/// <summary>
	/// Reads one mission entry; missionID stays 0 and monsterIDList stays null when their keys are
	/// absent, because the parameterless constructor sets nothing.
	/// </summary>
	RandomTollgateMissionInfo DeserializeJson_RandomTollgateMissionInfo(Dictionary<string, object> jsonData_) {
		if(jsonData_ == null) {
			return null;
		}

		var objectData = new RandomTollgateMissionInfo();
		
		if(jsonData_.ContainsKey("missionID")) {
			 objectData.missionID = (int)((long) jsonData_["missionID"]);
		}
		
		if(jsonData_.ContainsKey("monsterIDList")) {
			List<object> jsonList = jsonData_["monsterIDList"] as List<object>;
			
			objectData.monsterIDList = new List<int>();

			for(int i=0; i<jsonList.Count; i++) {
				// Each id is unboxed directly, so every element must be a boxed long. A fractional
				// value throws InvalidCastException and a JSON null throws NullReferenceException;
				// nothing is skipped here, unlike in the object lists.
				int elem = (int)((long) jsonList[i]);
				objectData.monsterIDList.Add(elem);
			}
		}

		return objectData;
	}
	
	
	
	/// <summary>
	/// Builds the dictionary form of a map, or null for null. Numbers are stored boxed as int and
	/// float, not long and double, so the result is not in the shape DeserializeJson_MapInfo reads:
	/// its (long) unbox of a boxed int throws.
	/// </summary>
	public Dictionary<string, object> SerializeJson_MapInfo(MapInfo objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		// id, x, y, rotationY and radius are written even when zero, so the output always carries
		// these keys.
		jsonData_.Add("id", objectData_.id);
		
		// A null list is left out, while an empty list is written as an empty list, so a later
		// read restores null and empty as distinct states.
		if(objectData_.npc != null) {
			var list = SerializeJson_List_NpcConfigInfo(objectData_.npc);
			if(list != null)
				jsonData_.Add("npc", list);
		}
		
		if(objectData_.randomTollgateInfo != null) {
			var list = SerializeJson_List_RandomTollgateInfo(objectData_.randomTollgateInfo);
			if(list != null)
				jsonData_.Add("randomTollgateInfo", list);
		}
		
		// Null strings are omitted; an empty string is still written.
		if(objectData_.grids != null) {
			jsonData_.Add("grids", objectData_.grids);
		}
		
		// Stored as a boxed float, so a JSON writer sees single-precision values.
		jsonData_.Add("x", objectData_.x);
		
		jsonData_.Add("y", objectData_.y);
		
		jsonData_.Add("rotationY", objectData_.rotationY);
		
		jsonData_.Add("radius", objectData_.radius);

		return jsonData_;
	}
	
	/// <summary>
	/// Serializes each NPC in order and drops null entries, so the output holds no nulls and may be
	/// shorter than the input. It returns a list even for empty input and expects list_ to be
	/// non-null, which the caller checks.
	/// </summary>
	List<object> SerializeJson_List_NpcConfigInfo(List<NpcConfigInfo> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			var item = SerializeJson_NpcConfigInfo(list_[i]);
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
	
	/// <summary>
	/// Writes every numeric NPC field unconditionally under the keys the reader expects. popoMsg,
	/// defaultAnim and the two nested lists are included only when they are not null.
	/// </summary>
	Dictionary<string, object> SerializeJson_NpcConfigInfo(NpcConfigInfo objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		jsonData_.Add("id", objectData_.id);
		
		jsonData_.Add("x", objectData_.x);
		
		jsonData_.Add("y", objectData_.y);
		
		jsonData_.Add("z", objectData_.z);
		
		jsonData_.Add("rotateY", objectData_.rotateY);
		
		jsonData_.Add("scale", objectData_.scale);
		
		jsonData_.Add("colliderSizeX", objectData_.colliderSize_x);
		
		jsonData_.Add("colliderSizeY", objectData_.colliderSize_y);
		
		jsonData_.Add("colliderSizeZ", objectData_.colliderSize_z);
		
		jsonData_.Add("toSceneId", objectData_.toSceneId);
		
		jsonData_.Add("toX", objectData_.toX);
		
		jsonData_.Add("toY", objectData_.toY);
		
		jsonData_.Add("toRadius", objectData_.toRadius);
		
		jsonData_.Add("toSceneCameraID", objectData_.toSceneCameraID);
		
		if(objectData_.mazeTeleportInfoList != null) {
			var list = SerializeJson_List_TeleportInfo(objectData_.mazeTeleportInfoList);
			if(list != null)
				jsonData_.Add("mazeTeleportInfoList", list);
		}
		
		jsonData_.Add("missionAppear", objectData_.missionAppear);
		
		jsonData_.Add("missionDisAppear", objectData_.missionDisAppear);
		
		jsonData_.Add("newMissionAppear", objectData_.newMissionAppear);
		
		jsonData_.Add("newMissionDisAppear", objectData_.newMissionDisAppear);
		
		if(objectData_.popoMsg != null) {
			jsonData_.Add("popoMsg", objectData_.popoMsg);
		}
		
		jsonData_.Add("popoStayTime", objectData_.popoStayTime);
		
		jsonData_.Add("popoDelay", objectData_.popoDelay);
		
		jsonData_.Add("findPathType", objectData_.findPathType);
		
		jsonData_.Add("randomFindPathRadius", objectData_.randomFindPathRadius);
		
		jsonData_.Add("randomFindPathRunbackDelay", objectData_.randomFindPathRunbackDelay);
		
		jsonData_.Add("randomFindPathAIDelay", objectData_.randomFindPathAIDelay);
		
		if(objectData_.findPathPoints != null) {
			var list = SerializeJson_List_FindPathPoint(objectData_.findPathPoints);
			if(list != null)
				jsonData_.Add("findPathPoints", list);
		}
		
		jsonData_.Add("assignRunBackType", objectData_.assignRunBackType);
		
		jsonData_.Add("assignFindPathAIDelay", objectData_.assignFindPathAIDelay);
		
		if(objectData_.defaultAnim != null) {
			jsonData_.Add("defaultAnim", objectData_.defaultAnim);
		}

		return jsonData_;
	}
	
	/// <summary>
	/// Same pattern as the NPC list helper: order is kept and null teleport entries are dropped.
	/// </summary>
	List<object> SerializeJson_List_TeleportInfo(List<TeleportInfo> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			var item = SerializeJson_TeleportInfo(list_[i]);
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
	
	/// <summary>
	/// Writes all five teleport fields under the keys DeserializeJson_TeleportInfo reads.
	/// </summary>
	Dictionary<string, object> SerializeJson_TeleportInfo(TeleportInfo objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		jsonData_.Add("toSceneId", objectData_.toSceneId);
		
		jsonData_.Add("toX", objectData_.toX);
		
		jsonData_.Add("toY", objectData_.toY);
		
		jsonData_.Add("toRadius", objectData_.toRadius);
		
		jsonData_.Add("toSceneCameraID", objectData_.toSceneCameraID);

		return jsonData_;
	}
	
	/// <summary>
	/// Keeps path point order, which the reader restores index for index, and drops null points.
	/// </summary>
	List<object> SerializeJson_List_FindPathPoint(List<FindPathPoint> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			var item = SerializeJson_FindPathPoint(list_[i]);
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
	
	/// <summary>
	/// Writes the four path point fields as boxed floats.
	/// </summary>
	Dictionary<string, object> SerializeJson_FindPathPoint(FindPathPoint objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		jsonData_.Add("x", objectData_.x);
		
		jsonData_.Add("y", objectData_.y);
		
		jsonData_.Add("z", objectData_.z);
		
		jsonData_.Add("stopTime", objectData_.stopTime);

		return jsonData_;
	}
	
	/// <summary>
	/// Same pattern as the other list helpers, for tollgate entries.
	/// </summary>
	List<object> SerializeJson_List_RandomTollgateInfo(List<RandomTollgateInfo> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			var item = SerializeJson_RandomTollgateInfo(list_[i]);
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
	
	/// <summary>
	/// Writes every numeric field of a tollgate entry; only its mission list is optional.
	/// </summary>
	Dictionary<string, object> SerializeJson_RandomTollgateInfo(RandomTollgateInfo objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		jsonData_.Add("x", objectData_.x);
		
		jsonData_.Add("y", objectData_.y);
		
		jsonData_.Add("radius", objectData_.radius);
		
		jsonData_.Add("radmonTollgateId", objectData_.radmonTollgateId);
		
		jsonData_.Add("rate", objectData_.rate);
		
		jsonData_.Add("addRate", objectData_.addRate);
		
		jsonData_.Add("distance", objectData_.distance);
		
		jsonData_.Add("interval", objectData_.interval);
		
		if(objectData_.randomTollgateMissionInfoList != null) {
			var list = SerializeJson_List_RandomTollgateMissionInfo(objectData_.randomTollgateMissionInfoList);
			if(list != null)
				jsonData_.Add("randomTollgateMissionInfoList", list);
		}

		return jsonData_;
	}
	
	/// <summary>
	/// Same pattern again, for mission entries.
	/// </summary>
	List<object> SerializeJson_List_RandomTollgateMissionInfo(List<RandomTollgateMissionInfo> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			var item = SerializeJson_RandomTollgateMissionInfo(list_[i]);
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
	
	/// <summary>
	/// Writes missionID always and monsterIDList only when it is present.
	/// </summary>
	Dictionary<string, object> SerializeJson_RandomTollgateMissionInfo(RandomTollgateMissionInfo objectData_) {
		if(objectData_ == null) {
			return null;
		}

		var jsonData_ = new Dictionary<string, object>();
		
		jsonData_.Add("missionID", objectData_.missionID);
		
		if(objectData_.monsterIDList != null) {
			var list = SerializeJson_List(objectData_.monsterIDList);
			if(list != null)
				jsonData_.Add("monsterIDList", list);
		}

		return jsonData_;
	}
	
	/// <summary>
	/// Boxes each int into an object so the ids fit the List&lt;object&gt; shape of the other
	/// lists; order and duplicates are kept.
	/// </summary>
	List<object> SerializeJson_List(List<int> list_) {
		var jsonList = new List<object>();
		for(int i=0; i<list_.Count; i++) {
			object item = list_[i];
			if(item != null)
				jsonList.Add(item);
		}
		return jsonList;
	}
}
