/*
 * Defines the shared submit-condition message, an id and a current count wrapped around a nested
 * LogicParamAdapter. It is a plain protobuf-net contract with no behaviour of its own.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of the submit conditions of a mission: the condition id and the count reached.
	/// The LogicParamAdapter part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SubmitCondition")]
	public class SubmitCondition : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null until set. A condition read without tag 1 keeps this null, so code reaching the
		/// adapter part has to test it first.
		/// </summary>
		private com.obrevel.xy.proto.LogicParamAdapter _parentSubmitCondition = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentSubmitCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.LogicParamAdapter parentSubmitCondition
		{
			get { return _parentSubmitCondition; }
			set { _parentSubmitCondition = value; }
		}
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Zero is the declared default and is skipped on write, so a count of zero and an absent
		/// count read back the same.
		/// </summary>
		private int _currentCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"currentCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int currentCount
		{
			get { return _currentCount; }
			set { _currentCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
