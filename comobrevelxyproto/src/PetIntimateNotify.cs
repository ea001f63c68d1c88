/*
 * A protobuf-net message pairing a pet's string id on tag 1 with an int intimacy value on tag 2.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// New intimacy of one of the player's pets.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetIntimateNotify")]
	public class PetIntimateNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Starts as an empty string rather than null; the empty default is not serialized, so an
		/// absent id reads as empty.
		/// </summary>
		private string _playerPetId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerPetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerPetId
		{
			get { return _playerPetId; }
			set { _playerPetId = value; }
		}
		/// <summary>
		/// Plain varint; a negative intimacy would cost ten bytes after the key.
		/// </summary>
		private int _intimate = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intimate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int intimate
		{
			get { return _intimate; }
			set { _intimate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
