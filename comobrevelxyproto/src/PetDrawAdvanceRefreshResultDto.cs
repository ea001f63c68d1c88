/*
 * Bundles a nested GeneralResponse, an id, a nested PetItem and two int counters into one
 * protobuf-net message with fields 1 to 5. Both nested members start as null and are written only
 * when set, so a decoded instance may carry neither, either or both. Every int member is omitted
 * at zero, which means a reader cannot tell zero from absent.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetDrawAdvanceRefreshResultDto")]
	public class PetDrawAdvanceRefreshResultDto : global::ProtoBuf.IExtensible
	{
		public PetDrawAdvanceRefreshResultDto() {}
		
		private com.obrevel.xy.proto.GeneralResponse _parentPetDrawAdvanceRefreshResultDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPetDrawAdvanceRefreshResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.GeneralResponse parentPetDrawAdvanceRefreshResultDto
		{
			get { return _parentPetDrawAdvanceRefreshResultDto; }
			set { _parentPetDrawAdvanceRefreshResultDto = value; }
		}
		private int _petDrawId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petDrawId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int petDrawId
		{
			get { return _petDrawId; }
			set { _petDrawId = value; }
		}
		/// <summary>
		/// A null PetItem is skipped on encode. When present it is written as a length-prefixed
		/// sub-message, so its own field numbers are independent of the ones in this class.
		/// </summary>
		private com.obrevel.xy.proto.PetItem _petItem = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.PetItem petItem
		{
			get { return _petItem; }
			set { _petItem = value; }
		}
		/// <summary>
		/// Sent as a varint. A negative value costs ten bytes, while values 0 to 127 cost one byte
		/// after the key.
		/// </summary>
		private int _freeTimesCd = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"freeTimesCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int freeTimesCd
		{
			get { return _freeTimesCd; }
			set { _freeTimesCd = value; }
		}
		/// <summary>
		/// After decoding, zero here is indistinguishable from a missing field, since both leave
		/// the default 0.
		/// </summary>
		private int _remainFreeTimes = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"remainFreeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int remainFreeTimes
		{
			get { return _remainFreeTimes; }
			set { _remainFreeTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
