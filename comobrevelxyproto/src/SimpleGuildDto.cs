/*
 * Two strings (guild id and name) and an int grade under tags 1 to 3. A field equal to "" or 0 is
 * not written, so a reader cannot tell it from an absent field.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Short form of a guild, as listed among allies: id, name and grade.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SimpleGuildDto")]
	public class SimpleGuildDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The guild id is a string rather than an int, so an empty id is the unset value.
		/// </summary>
		private string _guildId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildId
		{
			get { return _guildId; }
			set { _guildId = value; }
		}
		private string _guildName = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		/// <summary>
		/// The grade is a varint int; a grade of 0 costs no bytes because it is not sent.
		/// </summary>
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// Unknown tags read from a message are held here and written out again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
