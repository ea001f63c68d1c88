/*
 * Pairs a nested GeneralResponse message with a 64-bit expireAt value and an int count, which
 * protobuf-net encodes as fields 1 to 3.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MazeDelayResultDto")]
	public class MazeDelayResultDto : global::ProtoBuf.IExtensible
	{
		public MazeDelayResultDto() {}
		
		/// <summary>
		/// Stored as a nested length-delimited message at field 1, not as a base class. It stays
		/// null when absent on the wire, so readers must null-check it before use.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentMazeDelayResultDto = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentMazeDelayResultDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public com.obrevel.xy.proto.GeneralResponse parentMazeDelayResultDto
		{
			get { return _parentMazeDelayResultDto; }
			set { _parentMazeDelayResultDto = value; }
		}
		/// <summary>
		/// A long on the varint path: values up to 127 fit in one byte, and larger values grow by
		/// one byte per seven bits, up to ten bytes. Zero is the default and is not written.
		/// </summary>
		private long _expireAt = default(long);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"expireAt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(long))]
		public long expireAt
		{
			get { return _expireAt; }
			set { _expireAt = value; }
		}
		private int _delayTimes = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"delayTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int delayTimes
		{
			get { return _delayTimes; }
			set { _delayTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
