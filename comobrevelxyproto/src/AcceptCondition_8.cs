/*
 * This is a protobuf-net message contract. Each property maps to the numbered field in its
 * ProtoMember attribute. A scalar equal to its DefaultValue is not written, so a petId or petCount
 * of 0 is simply absent on the wire and reads back as 0.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Accept condition on owning a pet: petCount of the pet petId. The base AcceptCondition is
	/// nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AcceptCondition_8")]
	public class AcceptCondition_8 : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parent stays null unless a decoded message carries field 1 or code assigns it.
		/// </summary>
		private com.obrevel.xy.proto.AcceptCondition _parentAcceptCondition_8 = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentAcceptCondition_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.AcceptCondition parentAcceptCondition_8
		{
			get { return _parentAcceptCondition_8; }
			set { _parentAcceptCondition_8 = value; }
		}
		/// <summary>
		/// TwosComplement encodes the int as a plain varint, so a negative id costs ten bytes.
		/// </summary>
		private int _petId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}
		private int _petCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petCount
		{
			get { return _petCount; }
			set { _petCount = value; }
		}
		/// <summary>
		/// Holds fields unknown to this contract; created only when GetExtensionObject is asked
		/// with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
