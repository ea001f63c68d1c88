/*
 * A protobuf-net message with a pet id on tag 1 and a count on tag 2, each a varint omitted when
 * zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A pet won by a draw or a call, with its count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetItem")]
	public class PetItem : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Key byte 0x08 precedes the id varint.
		/// </summary>
		private int _petId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}
		/// <summary>
		/// A count of 3 encodes as 0x10 0x03; since a zero count is skipped on write, an item with
		/// no tag 2 reads as 0.
		/// </summary>
		private int _petCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"petCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petCount
		{
			get { return _petCount; }
			set { _petCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
