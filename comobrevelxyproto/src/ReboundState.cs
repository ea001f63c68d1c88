/*
 * Records a rebound on a target: field 1 nests the GameVideoTargetState, field 2 holds reboundId
 * and field 3 an hp value. Every field is optional, so an instance with a null parent, empty
 * reboundId and zero hp encodes to no bytes apart from any retained unknown fields.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "ReboundState")]
	public class ReboundState : IExtensible
	{
		private GameVideoTargetState _parentReboundState;

		private string _reboundId = string.Empty;

		private int _hp;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentReboundState", DataFormat = DataFormat.Default)]
		public GameVideoTargetState parentReboundState
		{
			get
			{
				return _parentReboundState;
			}
			set
			{
				_parentReboundState = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "reboundId", DataFormat = DataFormat.Default)]
		public string reboundId
		{
			get
			{
				return _reboundId;
			}
			set
			{
				_reboundId = value;
			}
		}

		/// <summary>
		/// Varint encoding; a negative hp takes ten bytes, and zero is not written.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "hp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int hp
		{
			get
			{
				return _hp;
			}
			set
			{
				_hp = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
