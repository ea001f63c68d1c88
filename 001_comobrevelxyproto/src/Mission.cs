namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Common part of a mission: id, name and the npcs that give and take it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mission")]
	public class Mission : global::ProtoBuf.IExtensible
	{
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _acceptNpcId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"acceptNpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int acceptNpcId
		{
			get { return _acceptNpcId; }
			set { _acceptNpcId = value; }
		}
		private int _submitNpcId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"submitNpcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int submitNpcId
		{
			get { return _submitNpcId; }
			set { _submitNpcId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
