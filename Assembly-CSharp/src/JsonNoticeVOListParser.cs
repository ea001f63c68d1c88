/*
 * Converts between the dictionary-and-list form of JSON and NoticeVOList/NoticeVO objects, in both
 * directions. Deserializing walks the "list" array and builds one NoticeVO per element;
 * serializing does the reverse through a list helper and a per-item helper. Null input yields null
 * at every level. Missing keys and null strings are left out rather than filled with defaults.
 */
using System;
using System.Collections.Generic;

public class JsonNoticeVOListParser {
	public JsonNoticeVOListParser() {
	}
	
	public NoticeVOList DeserializeJson_NoticeVOList(Dictionary<string, object> jsonData_) {
		if( jsonData_ == null ) {
			return null;
		}
		
		NoticeVOList objectData = new NoticeVOList();
		// When "list" is absent the result keeps a null list, and serializing that object again
		// omits the key.
		if( jsonData_.ContainsKey("list") ) {
			List<object> toBeParsedList = jsonData_["list"] as List<object>;
			objectData.list = new List<NoticeVO>();
			for( int i = 0, length = toBeParsedList.Count; i < length; ++i ) {
				// Elements that are not dictionaries become null here and are dropped, so the
				// result can be shorter than the source array.
				NoticeVO toBeAddData = DeserializeJson_NoticeVO(toBeParsedList[i] as Dictionary<string, object>);
				if( toBeAddData != null ) {
					objectData.list.Add(toBeAddData);
				}
			}
		};
		return objectData;
	}
	
	/** Parse json data to NoticeVO **/
	private NoticeVO DeserializeJson_NoticeVO(Dictionary<string, object> jsonData_) {
		if( jsonData_ == null ) {
			return null;
		}
		
		NoticeVO objectData = new NoticeVO();
		if( jsonData_.ContainsKey("id") ) {
			// The id must arrive as a boxed long; it is unboxed as long first and then narrowed to
			// int, since unboxing a long directly as int would throw.
			objectData.id = (int)((long)jsonData_["id"]);
		};
		if( jsonData_.ContainsKey("subject") ) {
			objectData.subject = jsonData_["subject"] as string;
		};
		if( jsonData_.ContainsKey("body") ) {
			objectData.body = jsonData_["body"] as string;
		};
		return objectData;
	}
	
	public Dictionary<string, object> SerializeJson_NoticeVOList(NoticeVOList objectData_) {
		if( objectData_ == null ) {
			return null;
		}
		Dictionary<string, object> jsonData = new Dictionary<string, object>();
		
		// A null list yields null from the list serializer, so the key is omitted.
		object tempListJsonData = SerializeJson_List_NoticeVO(objectData_.list);
		if( tempListJsonData != null ) {
			jsonData.Add("list", tempListJsonData);
		};
		return jsonData;
	}
	
	/** Parse data[List<NoticeVO>] to Json Object **/
	private List<object> SerializeJson_List_NoticeVO(List<NoticeVO> list_) {
		if( list_ == null ) {
			return null;
		}
		List<object> jsonList = new List<object>();
		for( int i = 0, length = list_.Count; i < length; ++i ) {
			object jsonData = SerializeJson_NoticeVO(list_[i]);
			if( jsonData != null ) {
				jsonList.Add(jsonData);
			}
		}
		return jsonList;
	}
	
	/** Parse NoticeVO to Json Object **/
	private Dictionary<string, object> SerializeJson_NoticeVO(NoticeVO objectData_) {
		if( objectData_ == null ) {
			return null;
		}
		Dictionary<string, object> jsonData = new Dictionary<string, object>();
		
		// id is always written, even when it is 0, while subject and body are written only when
		// non-null.
		jsonData.Add("id", objectData_.id);
		if( objectData_.subject != null) {
			jsonData.Add("subject", objectData_.subject);
		};
		if( objectData_.body != null) {
			jsonData.Add("body", objectData_.body);
		};
		return jsonData;
	}
}
