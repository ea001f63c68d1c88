/*
 * Protobuf-net message for one ranking row: a GeneralResponse nested at field 1, a
 * ShortXYPlayerDto at field 2, then combat power, top and rank as varints at fields 3 to 5.
 * TowerRankListDto carries these rows in its repeated ranks field, with each row as one
 * length-prefixed entry. Every member is optional, and a null sub-message or a zero int is left
 * off the wire, so a reader cannot tell an unset value from zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// One row of the tower ranking: the player, the combat power, the top floor and the rank.
	/// The GeneralResponse part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TowerRankDto")]
	public class TowerRankDto : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentTowerRankDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTowerRankDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentTowerRankDto
		{
			get { return _parentTowerRankDto; }
			set { _parentTowerRankDto = value; }
		}
		private com.obrevel.xy.proto.ShortXYPlayerDto _playerDto = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.ShortXYPlayerDto playerDto
		{
			get { return _playerDto; }
			set { _playerDto = value; }
		}
		private int _combatPower = default(int);
		/// <summary>
		/// combatPower is an int32, so it tops out at 2147483647, and a negative value would cost
		/// ten bytes as a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"combatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int combatPower
		{
			get { return _combatPower; }
			set { _combatPower = value; }
		}
		private int _top = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"top", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int top
		{
			get { return _top; }
			set { _top = value; }
		}
		private int _rank = default(int);
		/// <summary>
		/// A rank of 1 goes out as 0x28 0x01, the key (5 &lt;&lt; 3) | 0 followed by the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
