/*
 * Combines a nested ShortXYPlayerDto and one int counter into a two-field protobuf-net message.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpInviteNotify")]
	public class PvpInviteNotify : global::ProtoBuf.IExtensible
	{
		public PvpInviteNotify() {}
		
		/// <summary>
		/// Null when field 1 was absent in the decoded bytes, so readers need a null check before
		/// touching it.
		/// </summary>
		private com.obrevel.xy.proto.ShortXYPlayerDto _inviter = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inviter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.ShortXYPlayerDto inviter
		{
			get { return _inviter; }
			set { _inviter = value; }
		}
		/// <summary>
		/// Sent as a varint. Zero is the default and is omitted, so a decoded zero may mean the
		/// sender never set the value.
		/// </summary>
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
