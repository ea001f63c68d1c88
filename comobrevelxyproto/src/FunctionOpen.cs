/*
 * Holds one feature row as three optional protobuf-net fields, id, grade and description in tags 1
 * to 3, plus a store for fields this class does not declare. A field still at its DefaultValue (0
 * or the empty string) is left off the wire, so a reader cannot tell a missing field from one sent
 * at its default.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static row for a game feature: the grade at which it opens and its description.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FunctionOpen")]
	public class FunctionOpen : global::ProtoBuf.IExtensible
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
		/// grade is a varint int: a grade of 0 costs no bytes on the wire, while a negative grade
		/// would take ten.
		/// </summary>
		private int _grade = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int grade
		{
			get { return _grade; }
			set { _grade = value; }
		}
		private string _description = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
