/*
 * Protobuf-net message of four optional fields: id as a varint at tag 1, then name, description
 * and icon as length-prefixed UTF-8 strings at tags 2 to 4. It is a separate type from
 * cn.gecko.player.data.VirtualItem, which gets the same four fields from GeneralItem without any
 * wire attributes.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of the virtual items (currencies and the like): id, name, description and icon.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VirtualItem")]
	public class VirtualItem : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		/// <summary>
		/// A string equal to the declared default, or a null one, is not written, and a reader
		/// keeps the field initializer's value, so null does not survive a round trip.
		/// </summary>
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
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
