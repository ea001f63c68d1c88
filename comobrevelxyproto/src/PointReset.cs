/*
 * Maps a record of two ints, id and point, to protobuf-net tags 1 and 2.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Static point reset entry: how many points it resets.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointReset")]
	public class PointReset : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		/// <summary>
		/// Both fields default to 0 and are skipped when 0, so a record with point 0 is written
		/// with tag 1 only and reads back with point 0; when id is also 0 the encoded message is
		/// empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _point = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
