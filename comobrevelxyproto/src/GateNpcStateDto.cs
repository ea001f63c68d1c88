/*
 * Wraps one NpcStateDto as a length-prefixed sub-message in tag 1, plus a store for fields this
 * class does not declare.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A guild battle gate's state; the NpcStateDto part is nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GateNpcStateDto")]
	public class GateNpcStateDto : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The field starts null, and while it is null nothing is written for tag 1. Reading a
		/// message without tag 1 leaves it null rather than an empty NpcStateDto, so callers must
		/// check it before use.
		/// </summary>
		private NpcStateDto _parentGateNpcStateDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGateNpcStateDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public NpcStateDto parentGateNpcStateDto
		{
			get { return _parentGateNpcStateDto; }
			set { _parentGateNpcStateDto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
