/*
 * Caches game data lists per type and indexes each one by an integer key field read through
 * reflection. setup2 stores each type's encoded bytes, and setup resets the maps and indexes lists
 * that are already decoded. Both must run before any lookup, because InitDataDic reads bytesDic
 * and addToDic writes dic. The first query for a type parses its stored bytes into a DataList,
 * indexes it, then drops the bytes.
 */
using System.Collections.Generic;
using System;
using com.obrevel.xy.modules;
using com.obrevel.xy.proto;
using System.Reflection;
using UnityEngine;

public class DataCache {

    /// <summary>
    /// Maps a type to the name of its key field; a type with no entry uses "id".
    /// </summary>
    static Dictionary<Type, string> dataKeyMaps;

    static Dictionary<Type, Dictionary<int, object>> dic;
    /// <summary>
    /// Items per type in their original list order, including items that got no index entry.
    /// </summary>
    static Dictionary<Type, List<object>> orgDic;
    /// <summary>
    /// Encoded lists per type, waiting to be decoded on first use.
    /// </summary>
    static Dictionary<Type, byte[]> bytesDic;
    public DataCache() {
		
	}

    public static void setup2(Dictionary<String, byte[]> datas)
    {
        bytesDic = new Dictionary<Type, byte[]>();
        foreach (KeyValuePair<String, byte[]> item in datas)
        {
            // Dictionary.Add throws on a duplicate type, or on a name Type.GetType cannot resolve,
            // since that gives a null key.
            bytesDic.Add(Type.GetType(item.Key), item.Value);
        }
    }


	public static void setup (Dictionary<string, DataList> datas) {
		dataKeyMaps = new Dictionary<Type, string>();
		dic = new Dictionary<Type, Dictionary<int, object>>();
		orgDic = new Dictionary<Type, List<object>>();
		foreach (KeyValuePair<String, DataList> item in datas)
        {
			addToDic(Type.GetType(item.Key), item.Value);
		}
	}

	private static void addToDic (Type cls, DataList list) {
		Dictionary<int, object> itemDic = new Dictionary<int, object>();

		string dataKey;
		dataKeyMaps.TryGetValue(cls, out dataKey);
		if (dataKey == null) {
			dataKey = "id";	
		}
		for (int i = 0, len = list.items.Count; i < len; i++) {
			object obj = list.items[i];
			FieldInfo dataKeyinfo = obj.GetType().GetField(dataKey,
				BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
			// With the key "type" or "code", every item is logged and skipped, which leaves the
			// index empty.
			if (dataKey == "type" || dataKey == "code") {
				Debug.Log("object type" + obj.GetType());
				continue;
			}
					
			if (dataKeyinfo == null) {
				continue;
			}

            // The field must hold an int or unboxing throws; a later item with the same key
            // replaces an earlier one.
            int key = (int)dataKeyinfo.GetValue(obj);
			itemDic[key] = obj;
		}


        
        dic[cls] = itemDic;
		orgDic[cls] = list.items;

	}

    public static T getDtoByCls<T> (int key) {
        InitDataDic(typeof(T));
        if(dic==null || !dic.ContainsKey(typeof(T)))
        {
            return default(T);
        }
        Dictionary<int, object> dtoDic = dic[typeof(T)];
		if (dtoDic != null && dtoDic.ContainsKey(key)) {
			return (T)dtoDic[key];
		}
		return default(T);
	}

    public static Dictionary<int,T> getDicByCls<T>()
    {
        InitDataDic(typeof(T));
        if (dic == null || !dic.ContainsKey(typeof(T)))
        {
            return null;
        }
        Dictionary<int, object> dtoDic = dic[typeof(T)];

        // A new dictionary is built on each call, so changes to it leave the cache untouched.
        Dictionary<int, T> newDic = new Dictionary<int,T>();
        
        foreach(KeyValuePair<int, object> item in dtoDic)
        {
            newDic[item.Key] = (T)item.Value;
        }
        return newDic;
    }

	public static List<T> getArrayByCls<T> () {
		List<T> items = getArrayByClsWithoutSort<T>();

		if (items != null) {
			string dataKey;
			dataKeyMaps.TryGetValue(typeof(T), out dataKey);
			if (dataKey == null) {
				dataKey = "id";	
			}
		}


		return items;
	}

    public static List<T> getArrayByClsWithoutSort<T>(){

        // Returns null before setup; a type that was never loaded yields an empty list instead.
        if (orgDic == null)
        {
			return null;
        }
		
        System.Type type = typeof(T);
        InitDataDic(type);

        List<T> newlist = new List<T>();
        if (orgDic.ContainsKey(type))
        {
            List<object> items = orgDic[type];
		
            for (int i = 0, len =items.Count; i < len; i++) {
			    newlist.Add((T)items[i]);
		    }
        }



        return newlist;
	}

    private static void InitDataDic(System.Type type)
    {
        if (bytesDic.ContainsKey(type))
        {
            byte[] bytes;
            bytesDic.TryGetValue(type, out bytes);
            // The bytes are removed before parsing, so each type is decoded at most once, even
            // when the result is not a DataList.
            bytesDic.Remove(type);
            DataList list = ProtobufUtilsNet.parseTypedMessageFrom(bytes) as DataList;
            if (list != null)
            {
                addToDic(type, list);
            }
        }
    }

}
