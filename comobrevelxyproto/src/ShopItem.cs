/*
 * Describes one item listing in a shop, laid out as a protobuf-net contract. It links a shop id to
 * an item id and carries separate silver, gold, copper and guild contribution amounts, a sell
 * flag, a letter code and a stair id. Each amount is its own int, and the class does no conversion
 * or summing between them. Every member defaults to 0 or false and is omitted while it holds that
 * value, so a price of 0 and an absent price read back the same.
 */
using System;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopItem")]
	public partial class ShopItem : global::ProtoBuf.IExtensible
	{
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The shop id and item id are plain ints with no link to a Shop or item object in this
		/// class. Matching them to records is left to the code that reads them.
		/// </summary>
		private int _shopId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}

		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		private int _silver = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int silver
		{
			get { return _silver; }
			set { _silver = value; }
		}

		private int _gold = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		private int _copper = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"copper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copper
		{
			get { return _copper; }
			set { _copper = value; }
		}

		private int _guildContribution = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int guildContribution
		{
			get { return _guildContribution; }
			set { _guildContribution = value; }
		}

		/// <summary>
		/// Sell defaults to false, and a false value is not written, so only listings with sell set
		/// to true carry tag 8 on the wire.
		/// </summary>
		private bool _sell = false;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sell", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool sell
		{
			get { return _sell; }
			set { _sell = value; }
		}

		private int _letter = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"letter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int letter
		{
			get { return _letter; }
			set { _letter = value; }
		}

		private int _stairId = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"stairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int stairId
		{
			get { return _stairId; }
			set { _stairId = value; }
		}

		/// <summary>
		/// Holds fields read from the input that this contract does not declare. It stays null
		/// until first requested.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the stored extension data through Extensible.GetExtensionObject. The store is
		/// created only when createIfMissing is true and none exists yet.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
