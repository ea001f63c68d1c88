/*
 * Defines the record for one activity logic type and a wrapper list. It also provides a parser
 * that converts both to and from a JSON-style tree of dictionaries and lists. Deserializing reads
 * each known key only when it is present, leaving missing fields at their defaults, and drops list
 * entries that are not dictionaries. Serializing always writes id and activityTypeId, and writes
 * the string fields only when they are non-null, so a null string leaves its key out.
 */
using System.Collections.Generic;

/// <summary>
/// activityTypeId, not id, is what the operations window matches against activity logicId and uses
/// as the tab key; prefabPath is relative to the activities prefab folder.
/// </summary>
public class ActivityLogicTypeVO {
	public int id;
	public int activityTypeId;
	public string name;
	/// <summary>
	/// lable is both the JSON key and the tab caption text.
	/// </summary>
	public string lable;
	public string subject;
	public string summary;
    public string prefabPath;
}

public class ActivityLogicTypeVOList {
	public List<ActivityLogicTypeVO> list;
}

internal class JsonActivityLogicTypeVOListParser {
	public JsonActivityLogicTypeVOListParser ()  {}

	/// <summary>
	/// Returns null for null input; input without a list key gives a wrapper whose list stays null
	/// rather than empty.
	/// </summary>
	public ActivityLogicTypeVOList DeserializeJson_ActivityLogicTypeVOList(Dictionary<string, object> jsonData_) {
		if (jsonData_ == null)  {
			return null;
		}
		ActivityLogicTypeVOList objectData_ = new ActivityLogicTypeVOList();
		if (jsonData_.ContainsKey("list")) {
			// Entries that fail the dictionary cast become null and are dropped by the null check
			// below.
			List<object> dataList_ = jsonData_["list"] as List<object>;
			objectData_.list = new List<ActivityLogicTypeVO>();
			for (int i_ = 0, dataCount_ = dataList_.Count; i_ < dataCount_; i_++) {
				ActivityLogicTypeVO item = DeserializeJson_ActivityLogicTypeVO(dataList_[i_] as Dictionary<string, object>);
				if (item != null) {
					objectData_.list.Add(item);
				}
			}
		}
		return objectData_;
	}

	private ActivityLogicTypeVO DeserializeJson_ActivityLogicTypeVO(Dictionary<string, object> jsonData_) {
		if (jsonData_ == null)  {
			return null;
		}
		ActivityLogicTypeVO objectData_ = new ActivityLogicTypeVO();
		if (jsonData_.ContainsKey("id")) {
			// Numbers must arrive boxed as long; they are unboxed and then narrowed to int, so any
			// other boxed numeric type throws InvalidCastException.
			objectData_.id = (int)((long)jsonData_["id"]);
		}
		if (jsonData_.ContainsKey("activityTypeId")) {
			objectData_.activityTypeId = (int)((long)jsonData_["activityTypeId"]);
		}
		if (jsonData_.ContainsKey("name")) {
			// String fields use as, so a non-string value becomes null instead of throwing.
			objectData_.name = jsonData_["name"] as string;
		}
		if (jsonData_.ContainsKey("lable")) {
			objectData_.lable = jsonData_["lable"] as string;
		}
		if (jsonData_.ContainsKey("subject")) {
			objectData_.subject = jsonData_["subject"] as string;
		}
		if (jsonData_.ContainsKey("summary")) {
			objectData_.summary = jsonData_["summary"] as string;
		}
		if (jsonData_.ContainsKey("prefabPath")) {
			objectData_.prefabPath = jsonData_["prefabPath"] as string;
		}
		return objectData_;
	}

	public Dictionary<string, object> SerializeJson_ActivityLogicTypeVOList(ActivityLogicTypeVOList objectData_) {
		if (objectData_ == null)  {
			return null;
		}
		Dictionary<string, object> jsonData_ = new Dictionary<string, object>();
		// The list helper always returns a new list, empty for an empty input, and that list is
		// stored under list.
		object listData_ = SerializeJson_List_ActivityLogicTypeVO(objectData_.list);
		if (listData_ != null)  {
			jsonData_.Add("list", listData_);
		}
		return jsonData_;
	}

	private List<object> SerializeJson_List_ActivityLogicTypeVO(List<ActivityLogicTypeVO> list_) {
		List<object> dataList_ = new List<object>();
		for (int i_ = 0, dataCount_ = list_.Count; i_ < dataCount_; i_++) {
			object data = SerializeJson_ActivityLogicTypeVO(list_[i_]);
			// Null elements are skipped rather than written as null.
			if (data != null) {
				dataList_.Add(data);
			}
		}
		return dataList_;
	}

	private Dictionary<string, object> SerializeJson_ActivityLogicTypeVO(ActivityLogicTypeVO objectData_) {
		if (objectData_ == null)  {
			return null;
		}
		Dictionary<string, object> jsonData_ = new Dictionary<string, object>();
		// Value-type fields are written unconditionally, as boxed ints.
		jsonData_.Add("id", objectData_.id);
		jsonData_.Add("activityTypeId", objectData_.activityTypeId);
		if (objectData_.name != null)  {
			jsonData_.Add("name", objectData_.name);
		}
		if (objectData_.lable != null)  {
			jsonData_.Add("lable", objectData_.lable);
		}
		if (objectData_.subject != null)  {
			jsonData_.Add("subject", objectData_.subject);
		}
		if (objectData_.summary != null)  {
			jsonData_.Add("summary", objectData_.summary);
		}
		if (objectData_.prefabPath != null)  {
			jsonData_.Add("prefabPath", objectData_.prefabPath);
		}
		return jsonData_;
	}
}
