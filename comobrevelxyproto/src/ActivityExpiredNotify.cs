/*
 * Message holding a single activity id as a varint under tag 1, with an extension store so unknown
 * fields survive a decode and re-encode; an id of zero is the default, so it produces an empty
 * message body.
 */
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ActivityExpiredNotify")]
    public class ActivityExpiredNotify : global::ProtoBuf.IExtensible
    {
        public ActivityExpiredNotify() { }
        
        private int _id;
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
  
}
