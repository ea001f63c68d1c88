/*
 * Describes the reply to a pet catch as a protobuf-net message: a nested GeneralResponse under tag
 * 1, then a success flag, an integer pet id and a string id under tags 2 to 4. Each member is
 * optional. A member that still holds its declared default is left out of the encoded bytes.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"CatchPetResult")]
	public class CatchPetResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Nested GeneralResponse sent as tag 1. While it is null nothing is written for it, and
		/// decoding a message without tag 1 leaves it null.
		/// </summary>
		private com.obrevel.xy.proto.GeneralResponse _parentCatchPetResult = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentCatchPetResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentCatchPetResult
		{
			get { return _parentCatchPetResult; }
			set { _parentCatchPetResult = value; }
		}

		/// <summary>
		/// False is the declared default and is never written, so a reader cannot tell a false
		/// result from a missing field.
		/// </summary>
		private bool _success = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool success
		{
			get { return _success; }
			set { _success = value; }
		}

		private int _petId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int petId
		{
			get { return _petId; }
			set { _petId = value; }
		}

		private string _id = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Keeps fields with unknown tags found while decoding, so they are written back on
		/// re-encode. The store is created only when asked for with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
