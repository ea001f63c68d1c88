/*
 * Message with a single optional nested GameVideo under tag 1, laid out like DemoGameVideo and
 * PvpGameVideo, so the three encode to identical bytes for the same payload. Null is omitted, and
 * unknown tags are kept for re-encoding.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExampleGameVideo")]
    public class ExampleGameVideo : global::ProtoBuf.IExtensible
    {
        public ExampleGameVideo() { }
        
        private GameVideo _parentExampleGameVideo;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentExampleGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GameVideo parentExampleGameVideo
      {
        get { return _parentExampleGameVideo; }
        set { _parentExampleGameVideo = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
