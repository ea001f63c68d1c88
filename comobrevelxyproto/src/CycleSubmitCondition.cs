/*
 * Holds only a nested SubmitCondition in field 1 plus the extension store, so the message adds no
 * fields of its own. A null parent is not written, and a message with no field 1 decodes with the
 * parent still null.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of the submit conditions of cycle missions. The SubmitCondition part is nested
	/// in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleSubmitCondition")]
	public class CycleSubmitCondition : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.SubmitCondition _parentCycleSubmitCondition = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentCycleSubmitCondition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.SubmitCondition parentCycleSubmitCondition
		{
			get { return _parentCycleSubmitCondition; }
			set { _parentCycleSubmitCondition = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
