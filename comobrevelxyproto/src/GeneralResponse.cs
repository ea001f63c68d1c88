namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of every response message, nested in field 1 of each response. It carries the
	/// serial of the request that the response answers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GeneralResponse")]
	public class GeneralResponse : global::ProtoBuf.IExtensible
	{
		private int _serial = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serial
		{
			get { return _serial; }
			set { _serial = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
