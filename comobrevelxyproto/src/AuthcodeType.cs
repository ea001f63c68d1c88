/*
 * Carries one protobuf-net message of seven optional fields at tags 1 to 7: the integers id, type
 * and itemId, the strings name and desc, and the flags general and unique. The properties are
 * plain pass-throughs to their fields, so nothing here checks ranges or combinations of values.
 * The serializer reads and writes each member by its tag.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AuthcodeType")]
	public class AuthcodeType : global::ProtoBuf.IExtensible
	{		
		private int _id;
		/// <summary>
		/// TwosComplement writes the int as an ordinary varint. Small positive ids take one or two
		/// bytes, while any negative id is sign-extended and costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _itemId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private string _desc = string.Empty;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// Because DefaultValue is false, a false flag is never written and a missing tag 6 reads
		/// back as false, so false and absent cannot be told apart after a round trip. The same
		/// holds for unique at tag 7.
		/// </summary>
		private bool _general;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="general", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool general
		{
			get { return _general; }
			set { _general = value; }
		}
		private bool _unique;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="unique", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool unique
		{
			get { return _unique; }
			set { _unique = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
