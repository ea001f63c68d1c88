/*
 * Sends the charm value in field 1 and a trace type id in field 2, both ints in varint form. Both
 * fields default to zero, so a charm of zero is not written, and a receiver reading a message
 * without field 1 sees zero.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// New charm value of the player, with the id of the action that changed it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharmUpdateNotify")]
	public class CharmUpdateNotify : global::ProtoBuf.IExtensible
	{
		private int _charm = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int charm
		{
			get { return _charm; }
			set { _charm = value; }
		}
		/// <summary>
		/// traceTypeId is only an identifier here. Nothing in this class maps it to an action or
		/// checks its range.
		/// </summary>
		private int _traceTypeId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"traceTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int traceTypeId
		{
			get { return _traceTypeId; }
			set { _traceTypeId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
