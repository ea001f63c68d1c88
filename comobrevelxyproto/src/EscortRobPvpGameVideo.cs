/*
 * Message wrapping one optional PvpGameVideo under tag 1, so its payload nests one level deeper
 * than the plain GameVideo wrappers, since PvpGameVideo itself holds a GameVideo. A null reference
 * is the default and is not written, and unknown fields are kept in the extension object.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"EscortRobPvpGameVideo")]
    public class EscortRobPvpGameVideo : global::ProtoBuf.IExtensible
    {
        public EscortRobPvpGameVideo() { }
        
        private PvpGameVideo _parentEscortRobPvpGameVideo;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentEscortRobPvpGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public PvpGameVideo parentEscortRobPvpGameVideo
      {
        get { return _parentEscortRobPvpGameVideo; }
        set { _parentEscortRobPvpGameVideo = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
