using UnityEngine; 
using System.IO;
using ProtoBuf;

/// <summary>
/// Story data is written and read through TSGameStorySerializer over memory streams.
/// </summary>
public class GameStoryUtility
{ 	
	public static byte[] GetByteFromProtoBuf(object protobufData_)
	{
         byte[] bytes = null;
         using (MemoryStream stream = new MemoryStream())
         {
			  TSGameStorySerializer instance = new TSGameStorySerializer();
			  instance.Serialize(stream, protobufData_);
              // The stream is rewound before reading; otherwise Read would start at the end and
              // copy nothing.
              stream.Position = 0;
			  int length = (int)stream.Length;
              bytes = new byte[length];
			  stream.Read(bytes, 0, length);
          }
		  return bytes;
	}
	
	public static T DeserializeProtobuf<T>(byte[] buffer) where T:class
	{
		using(MemoryStream stream = new MemoryStream(buffer))
		{
			TSGameStorySerializer instance = new TSGameStorySerializer();
			
            return instance.Deserialize(stream, null, typeof(T)) as T;
        }
	}
	
	/// <summary>
	/// Non-generic form for callers that know the type only at run time.
	/// </summary>
	public static object DeserializeProtobuf(byte[] buffer, System.Type type)
	{
		using(MemoryStream stream = new MemoryStream(buffer))
		{
			TSGameStorySerializer instance = new TSGameStorySerializer();
			return instance.Deserialize(stream, null, type);
        }
	}
	
	/**
	*	Save story data to file on disk
	*
	*  @param filePath: the path of file that want to save
	*	@param protobufData_: the data that save to file
	*
	*  @return: true - sucess, false - false
	*/
	public static bool SaveGameStoryData(string filepath, object protobufData_ )
	{
		try 
		{
			byte[] byteData = GetByteFromProtoBuf(protobufData_);
		    FileStream fs;
			if(File.Exists(filepath)){
			    // Truncate empties an existing file so a shorter payload leaves no old bytes
			    // behind; Truncate fails on a missing file, hence the Create branch.
			    fs = new FileStream(filepath, FileMode.Truncate);
			}
			else{
			    fs = new FileStream(filepath, FileMode.Create);
			}
			BinaryWriter w = new BinaryWriter (fs);
			w.Write(byteData);
			w.Close();
	        fs.Close();
			
			return true;
		}
		catch(System.Exception ex)
		{
			Debug.Log("Save Game Story Data Error : " + ex.Message + ex.StackTrace);
			return false;
		}
	}
	
	/**
	*	Load story data from resources file or attach resources file
	*
	*  @param file_path: the path of file that want to load
	*	@param type: the data type that want to parse from protobuf
	*
	*  @return: the instance of parsed data
	*/
	public static object LoadGameStory(string filePath, System.Type type)
	{		
		if(!Utility.IsFileExit(filePath, "prefab"))
		{        
			GameDebuger.Log("#Error : File - "+filePath + " is not exit ", true);
			return null;
		}
		TextAsset dataFile = (ResourceLoader.Load(filePath, "prefab", false)) as TextAsset;
		if(dataFile != null)
		{
			return DeserializeProtobuf(dataFile.bytes, type);
		}
			
		return null;
	}
}
