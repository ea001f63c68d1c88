/*
 * Describes one shop as a protobuf-net contract. It holds an id, name and description, a currency
 * id for expansion, an item count limit, a refresh period, a refresh gold cost, and a list of
 * related shop ids. Scalar members are omitted on write while they hold 0 or the empty string. The
 * relationShopId list has no setter and grows only through Add or through a reader appending
 * entries. Reading into an existing Shop therefore extends the list rather than replacing it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Shop")]
	public partial class Shop : global::ProtoBuf.IExtensible
	{
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _description = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}

		private int _expandCurrencyId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expandCurrencyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int expandCurrencyId
		{
			get { return _expandCurrencyId; }
			set { _expandCurrencyId = value; }
		}

		private int _itemCountLimit = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemCountLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemCountLimit
		{
			get { return _itemCountLimit; }
			set { _itemCountLimit = value; }
		}

		/// <summary>
		/// The refresh period is stored as a bare int with no unit attached here. 0 is also what a
		/// reader sees when the field is absent.
		/// </summary>
		private int _refreshPeriod = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"refreshPeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshPeriod
		{
			get { return _refreshPeriod; }
			set { _refreshPeriod = value; }
		}

		private int _refreshGold = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"refreshGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshGold
		{
			get { return _refreshGold; }
			set { _refreshGold = value; }
		}
		
		/// <summary>
		/// Each related id is written as its own tag-8 entry. An empty list writes nothing, so an
		/// empty list and one never filled look the same on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _relationShopId = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name=@"relationShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> relationShopId
		{
			get { return _relationShopId; }
		}
		
		/// <summary>
		/// Holds fields this contract does not declare, so they are written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
