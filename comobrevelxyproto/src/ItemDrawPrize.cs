/*
 * Describes one prize row with six optional fields in tags 1 to 6: id, goodsId, countLimit, rate,
 * type and enable, plus a store for unknown fields. Every field left at 0 or false is skipped on
 * write. For example, id 5, goodsId 12 with everything else at its default writes only tags 1 and
 * 2.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static prize of an item draw: the goods, its rate, limit and type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemDrawPrize")]
	public class ItemDrawPrize : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _goodsId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		/// <summary>
		/// countLimit is a varint int. Nothing in this class bounds or checks it against rate or
		/// type.
		/// </summary>
		private int _countLimit = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"countLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int countLimit
		{
			get { return _countLimit; }
			set { _countLimit = value; }
		}
		/// <summary>
		/// rate is a bare int that this class neither scales nor checks. A negative rate would
		/// still round-trip and cost ten bytes.
		/// </summary>
		private int _rate = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rate
		{
			get { return _rate; }
			set { _rate = value; }
		}
		/// <summary>
		/// type is a bare int with no enum, so any value round-trips unchecked.
		/// </summary>
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// For a bool, DataFormat.Default is a varint 0 or 1. false is the default and is not
		/// written, so a prize reads as disabled unless tag 6 arrives with true.
		/// </summary>
		private bool _enable = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"enable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool enable
		{
			get { return _enable; }
			set { _enable = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
