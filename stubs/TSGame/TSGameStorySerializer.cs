// Stands in for the story data serializer of the studio's game library (TSGameStorySerializer).
// The protobuf reading and writing are handed on to protobuf-net's runtime model.
using System;
using System.IO;
using ProtoBuf.Meta;

public class TSGameStorySerializer
{
    public void Serialize(Stream dest, object value)
    {
        RuntimeTypeModel.Default.Serialize(dest, value);
    }

    public object Deserialize(Stream source, object value, Type type)
    {
        return RuntimeTypeModel.Default.Deserialize(source, value, type);
    }
}
