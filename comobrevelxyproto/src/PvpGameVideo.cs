/*
 * Message holding one optional nested GameVideo under tag 1, with the same layout as DemoGameVideo
 * and ExampleGameVideo, and itself nested by EscortRobPvpGameVideo. Null is the default and is not
 * written, and unknown tags are kept for re-encoding.
 */
using System;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PvpGameVideo")]
    public class PvpGameVideo : global::ProtoBuf.IExtensible
    {
        public PvpGameVideo() { }
        
        private GameVideo _parentPvpGameVideo;
        private global::ProtoBuf.IExtension extensionObject;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPvpGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GameVideo parentPvpGameVideo
      {
        get { return _parentPvpGameVideo; }
        set { _parentPvpGameVideo = value; }
      }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
}
