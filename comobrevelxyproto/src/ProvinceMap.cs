/*
 * Describes one record with an id, a name, two int references and a visibility flag, as
 * protobuf-net fields 1 to 5. Default values (0, the empty string, false) are not written. A
 * record with only id set therefore costs two bytes when id is between 1 and 127: the key byte 8
 * plus one value byte.
 */
namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ProvinceMap")]
	public class ProvinceMap : global::ProtoBuf.IExtensible
	{
		public ProvinceMap() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Plain ints that store whatever value they are given. Nothing in this class checks that
		/// the value refers to an existing record.
		/// </summary>
		private int _areaMapId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"areaMapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int areaMapId
		{
			get { return _areaMapId; }
			set { _areaMapId = value; }
		}
		private int _entranceSceneId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"entranceSceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int entranceSceneId
		{
			get { return _entranceSceneId; }
			set { _entranceSceneId = value; }
		}
		/// <summary>
		/// Written as varint 1 when true and omitted when false, so false is also what a reader
		/// sees when the field is absent.
		/// </summary>
		private bool _showable = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"showable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(default(bool))]
		public bool showable
		{
			get { return _showable; }
			set { _showable = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
