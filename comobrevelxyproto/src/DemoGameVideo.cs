/*
 * Message whose only field is an optional nested GameVideo under tag 1. Null is the default, so an
 * unset reference yields an empty body and an empty body decodes back to null. Unrecognised fields
 * are kept in the extension object and written back out.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DemoGameVideo")]
    public class DemoGameVideo : global::ProtoBuf.IExtensible
    {
        public DemoGameVideo() { }
        
        private GameVideo _parentDemoGameVideo;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentDemoGameVideo", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(null)]
      public GameVideo parentDemoGameVideo
      {
        get { return _parentDemoGameVideo; }
        set { _parentDemoGameVideo = value; }
      }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
