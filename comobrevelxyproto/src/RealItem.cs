/*
 * Eight optional fields under tags 1 to 8: the numbers travel as varints and the strings as
 * length-prefixed UTF-8. A field that equals its declared default, zero or the empty string, is
 * not written, so the reader sees that default again. Every field has a setter, so an instance can
 * be filled in place after it is built.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of the items a player can hold: id, name, description and icon, then the item
	/// type, the stack size and the prices.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealItem")]
	public class RealItem : global::ProtoBuf.IExtensible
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
		/// Strings start as "" rather than null, so a string field that is missing from the message
		/// reads back as empty.
		/// </summary>
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _description = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// The item type is a plain int, with no enum behind it in this contract.
		/// </summary>
		private int _itemType = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemType
		{
			get { return _itemType; }
			set { _itemType = value; }
		}
		/// <summary>
		/// A zero stack size matches the default and is left off the wire.
		/// </summary>
		private int _maxOverlay = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maxOverlay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxOverlay
		{
			get { return _maxOverlay; }
			set { _maxOverlay = value; }
		}
		/// <summary>
		/// TwosComplement writes an int as a plain varint: a price of 100 fits in one byte, while
		/// any negative price takes ten bytes.
		/// </summary>
		private int _salePrice = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"salePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int salePrice
		{
			get { return _salePrice; }
			set { _salePrice = value; }
		}
		/// <summary>
		/// Same encoding as salePrice; a buy price of 0 is not sent at all.
		/// </summary>
		private int _buyPrice = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"buyPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buyPrice
		{
			get { return _buyPrice; }
			set { _buyPrice = value; }
		}
		/// <summary>
		/// Unknown fields read from the wire are kept here and written back on a later serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
