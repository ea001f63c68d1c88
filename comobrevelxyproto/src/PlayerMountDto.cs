/*
 * Defines three protobuf-net message contracts that carry a player's mount and idle-hook state.
 * Each serializer matches properties by their ProtoMember tag numbers, not their names.
 * PlayerMountDto and PlayerOnHookDto nest a GeneralResponse as tag 1. OnHookTimesUpdNotify carries
 * the same two player fields as PlayerOnHookDto, but under different tags and without that
 * wrapper.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.proto{
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerMountDto")]
	public class PlayerMountDto : global::ProtoBuf.IExtensible
	{
		public PlayerMountDto() {}
		
		private GeneralResponse _parentPlayerMountDto;
		/// <summary>
		/// Serialized as a nested message; while it is null, protobuf-net writes nothing for tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerMountDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GeneralResponse parentPlayerMountDto
		{
			get { return _parentPlayerMountDto; }
			set { _parentPlayerMountDto = value; }
		}
		private int _ridingPetId = default(int);
		/// <summary>
		/// TwosComplement is a plain varint, so a negative id such as -1 takes ten bytes on the
		/// wire. A value equal to the declared default of 0 is omitted, and the reader then keeps
		/// the field initializer's 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"ridingPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ridingPetId
		{
			get { return _ridingPetId; }
			set { _ridingPetId = value; }
		}
		/// <summary>
		/// The list is readonly with no setter, so deserialization appends into this instance and
		/// it is never null. Callers must clear or add to it rather than replace it. Tag 8 has no
		/// IsPacked, so each element is written as its own tagged varint.
		/// </summary>
		private readonly System.Collections.Generic.List<int> _riddenPetIds = new System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name=@"riddenPetIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public System.Collections.Generic.List<int> riddenPetIds
		{
			get { return _riddenPetIds; }
		}
		/// <summary>
		/// Holds fields with unrecognised tags so they survive a read-then-write round trip.
		/// GetExtensionObject allocates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"OnHookTimesUpdNotify")]
	public class OnHookTimesUpdNotify : global::ProtoBuf.IExtensible
	{
		public OnHookTimesUpdNotify() {}
		
		private string _playerId = "";
		/// <summary>
		/// An empty playerId equals the default and is omitted when written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _onHookLastTimes = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"onHookLastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int onHookLastTimes
		{
			get { return _onHookLastTimes; }
			set { _onHookLastTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerOnHookDto")]
	public class PlayerOnHookDto : global::ProtoBuf.IExtensible
	{
		public PlayerOnHookDto() {}
		
		private GeneralResponse _parentPlayerOnHookDto;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentPlayerOnHookDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GeneralResponse parentPlayerOnHookDto
		{
			get { return _parentPlayerOnHookDto; }
			set { _parentPlayerOnHookDto = value; }
		}
		private string _playerId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private int _onHookLastTimes = default(int);
		/// <summary>
		/// This is tag 3 here but tag 2 in OnHookTimesUpdNotify, because the nested response
		/// occupies tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"onHookLastTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int onHookLastTimes
		{
			get { return _onHookLastTimes; }
			set { _onHookLastTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
