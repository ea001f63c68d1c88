/*
 * Models a protobuf-net message on wire fields 1 to 4, holding a token string, two integers and a
 * nested GeneralResponse message. Defaults of empty, 0 and null are not written, so a freshly
 * constructed instance serializes to zero bytes. Unknown fields are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginQueuePlayerDto")]
    public class LoginQueuePlayerDto : global::ProtoBuf.IExtensible
    {
        public LoginQueuePlayerDto() {}
        
        /// <summary>
        /// An empty token matches DefaultValue and is dropped on write.
        /// </summary>
        private string _token = string.Empty;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

        private int _waitCd = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"waitCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int waitCd
        {
            get { return _waitCd; }
            set { _waitCd = value; }
        }

        private int _waitCount = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"waitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int waitCount
        {
            get { return _waitCount; }
            set { _waitCount = value; }
        }
        /// <summary>
        /// Written as a length-delimited field 4 (tag byte 34) holding the GeneralResponse's own
        /// encoding. While null it is omitted, and a reader that sees no field 4 leaves it null.
        /// </summary>
        private GeneralResponse _parentLoginQueuePlayerDto = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"parentLoginQueuePlayerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GeneralResponse parentLoginQueuePlayerDto
        {
            get { return _parentLoginQueuePlayerDto; }
            set { _parentLoginQueuePlayerDto = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
