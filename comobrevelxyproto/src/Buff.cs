/*
 * Defines a buff in four protobuf fields: id and clear (1 and 4) are scalars, and name and icon (2
 * and 3) are strings. Any field equal to its declared default (0, "" or false) is skipped on
 * write, and a missing field reads back as that default.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static buff definition: its name, the icon shown for it, and whether it can be cleared.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buff")]
	public class Buff : global::ProtoBuf.IExtensible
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
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _icon = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// clear uses the Default data format, which for a bool is a varint of 0 or 1. false is
		/// never written because it equals the default.
		/// </summary>
		private bool _clear = default(bool);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"clear", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool clear
		{
			get { return _clear; }
			set { _clear = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
