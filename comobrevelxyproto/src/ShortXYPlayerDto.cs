/*
 * Five optional fields: the id and the nickname are strings, while the grade, gender and icon id
 * are varint ints. Each field is left off the wire when it equals its default, "" or 0, and a
 * reader that meets a missing field keeps that default. The nickname sits at tag 2 and the icon id
 * at tag 5, and readers match fields by tag number rather than by position.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Short form of a player, as shown in lists: id, nickname, grade, gender and icon.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortXYPlayerDto")]
	public class ShortXYPlayerDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The player id is a string, so an empty id is the default and is not sent.
		/// </summary>
		private string _id = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		/// <summary>
		/// Gender is a bare int, and its values are not defined in this class.
		/// </summary>
		private int _gender = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gender
		{
			get { return _gender; }
			set { _gender = value; }
		}
		/// <summary>
		/// The icon is an int id, whereas RealItem names its icon with a string.
		/// </summary>
		private int _iconId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"iconId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int iconId
		{
			get { return _iconId; }
			set { _iconId = value; }
		}
		/// <summary>
		/// Keeps fields with unknown tags from a read so a later write passes them on.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
