/*
 * Joins a nested GeneralResponse with an int counter, an int code and a string id, which
 * protobuf-net carries as fields 1 to 4. The nested response stays null unless it is set or
 * decoded.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvpInviteResultDto")]
	public class PvpInviteResultDto : global::ProtoBuf.IExtensible
	{
		public PvpInviteResultDto() {}
		
		private com.obrevel.xy.proto.GeneralResponse _parentPvpInviteResultDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPvpInviteResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPvpInviteResultDto
		{
			get { return _parentPvpInviteResultDto; }
			set { _parentPvpInviteResultDto = value; }
		}
		private int _remainTime = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int remainTime
		{
			get { return _remainTime; }
			set { _remainTime = value; }
		}
		/// <summary>
		/// Stored and sent on its own as a varint. Zero is the default and is omitted on the wire.
		/// </summary>
		private int _code = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int code
		{
			get { return _code; }
			set { _code = value; }
		}
		/// <summary>
		/// A string, not an int, so it is sent length-delimited with key byte (4 &lt;&lt; 3) | 2 =
		/// 34. An empty string is the default and is not written.
		/// </summary>
		private string _targetId = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string targetId
		{
			get { return _targetId; }
			set { _targetId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
