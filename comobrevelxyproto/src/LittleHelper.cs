/*
 * Holds one record of integers, strings and a flag, serialized by protobuf-net under field numbers
 * 1 to 8. Strings start as the empty string, which is also their declared default, so an empty
 * value is omitted on the wire and decodes as empty rather than null. The int members behave the
 * same way with zero, and the bool member with false.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LittleHelper")]
	public class LittleHelper : global::ProtoBuf.IExtensible
	{
		public LittleHelper() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Strings use a length-delimited field. For field 2 the key byte is (2 &lt;&lt; 3) | 2 =
		/// 18, followed by the UTF-8 byte length and then the bytes. The setter accepts null, and
		/// the getter then returns null rather than the empty default.
		/// </summary>
		private string _subject = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"subject", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string subject
		{
			get { return _subject; }
			set { _subject = value; }
		}
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private int _type = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		/// <summary>
		/// The flag is written as a one-byte varint 1 only when true. False matches the default and
		/// is skipped.
		/// </summary>
		private bool _force = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"force", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool force
		{
			get { return _force; }
			set { _force = value; }
		}
		private int _times = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		private string _description = "";
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private string _tip = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"tip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string tip
		{
			get { return _tip; }
			set { _tip = value; }
		}
		/// <summary>
		/// Keeps unrecognised fields so they are re-emitted when this record is encoded again. It
		/// is created lazily through the interface method below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
