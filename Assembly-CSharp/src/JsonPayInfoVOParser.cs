/*
 * Converts PayInfoVO to and from the loosely typed dictionaries of a JSON reader. A null
 * dictionary or object gives null, and absent keys leave the defaults in place.
 */
using System.Collections.Generic;

internal class JsonPayInfoVOParser
{
	public JsonPayInfoVOParser()
	{
	}
	
	public PayInfoVO DeserializeJson_PayInfoVO(Dictionary<string, object> jsonData_)
	{
		if(jsonData_ == null)
		{
			return null;
		}
		
		PayInfoVO payInfoVO = new PayInfoVO();
		if(jsonData_.ContainsKey("id"))
		{
            // The value must be boxed as a long, or the cast throws InvalidCastException. It is
            // then narrowed to int.
            payInfoVO.id = (int)((long)jsonData_["id"]);
		}
		if(jsonData_.ContainsKey("channelId"))
		{
			// as string yields null for a non-string value, leaving the field null.
			payInfoVO.channelId = jsonData_["channelId"] as string;
		}
		if(jsonData_.ContainsKey("adContent"))
		{
			payInfoVO.adContent = jsonData_["adContent"] as string;
		}
		if(jsonData_.ContainsKey("floorContent"))
		{
			payInfoVO.floorContent = jsonData_["floorContent"] as string;
		}
		if(jsonData_.ContainsKey("returnRate"))
		{
            payInfoVO.returnRate = (int)((long)jsonData_["returnRate"]);
		}
		if(jsonData_.ContainsKey("body"))
		{
			payInfoVO.body = jsonData_["body"] as string;
		}
		return payInfoVO;
	}
	
	public Dictionary<string, object> SerializeJson_PayInfoVO(PayInfoVO objectData_)
	{
		if(objectData_ == null)
		{
			return null;
		}
		
		Dictionary<string, object> jsonData = new Dictionary<string, object>();
		// id and returnRate are always written as int, while the string fields are added only when
		// they are non-null.
		jsonData.Add("id", objectData_.id);
		if(objectData_.channelId != null)
		{
			jsonData.Add("channel", objectData_.channelId);
		}
		if(objectData_.adContent != null)
		{
			jsonData.Add("adContent", objectData_.adContent);
		}
		if(objectData_.floorContent != null)
		{
			jsonData.Add("floorContent", objectData_.floorContent);
		}
		jsonData.Add("returnRate", objectData_.returnRate);
		if(objectData_.body != null)
		{
			jsonData.Add("bodys", objectData_.body);
		}
		
		return jsonData;
	}
}
