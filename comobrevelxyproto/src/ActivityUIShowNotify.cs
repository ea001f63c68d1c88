/*
 * Carries one int, logicId, as protobuf field 1 in varint form. A logicId of zero equals the
 * declared default, so it is not written, and it reads back as zero. The explicit extension hook
 * keeps fields this class does not declare.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Tells the client to show the activity screen of one logic id.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityUIShowNotify")]
	public class ActivityUIShowNotify : global::ProtoBuf.IExtensible
	{
		private int _logicId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int logicId
		{
			get { return _logicId; }
			set { _logicId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
