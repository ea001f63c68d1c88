/*
 * Defines a protobuf-net message with an integer id at tag 1 and two strings, name and desc, at
 * tags 2 and 3. Each property just reads and writes its backing field, and the serializer matches
 * members by tag number, not by property name.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="AuthcodeChannel")]
	public class AuthcodeChannel : global::ProtoBuf.IExtensible
	{		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""). A message that omits tag 2 therefore
		/// reads back with an empty name, not null, and an empty name is left off the wire.
		/// </summary>
		private string _name = string.Empty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private string _desc = string.Empty;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		/// <summary>
		/// Holds wire fields whose tags this class does not declare. The storage is created on
		/// demand through Extensible.GetExtensionObject, so those fields can be written back out
		/// unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
