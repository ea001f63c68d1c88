/*
 * Encodes a catch-pet action as a protobuf-net message: a nested GameVideoAction, a
 * GameVideoActionTrigger and the pet id as a string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GameVideoCatchPetAction")]
	public class GameVideoCatchPetAction : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GameVideoAction _parentGameVideoCatchPetAction = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentGameVideoCatchPetAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoAction parentGameVideoCatchPetAction
		{
			get { return _parentGameVideoCatchPetAction; }
			set { _parentGameVideoCatchPetAction = value; }
		}

		/// <summary>
		/// Declared before trigger but carries tag 3. protobuf-net orders and matches members by
		/// tag number, not by declaration order, so swapping the two tags would change how existing
		/// data decodes. An empty id is the default and is not written.
		/// </summary>
		private string _petId = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"petId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string petId
		{
			get { return _petId; }
			set { _petId = value; }
		}

		/// <summary>
		/// Nested trigger under tag 2; null writes nothing.
		/// </summary>
		private com.obrevel.xy.proto.GameVideoActionTrigger _trigger = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GameVideoActionTrigger trigger
		{
			get { return _trigger; }
			set { _trigger = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
