/*
 * Records a successful parry on a target as a protobuf-net message, with field 1 nesting the
 * GameVideoTargetState and field 2 holding hp.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "ParrySuccessState")]
	public class ParrySuccessState : IExtensible
	{
		private GameVideoTargetState _parentParrySuccessState;

		private int _hp;

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "parentParrySuccessState", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GameVideoTargetState parentParrySuccessState
		{
			get
			{
				return _parentParrySuccessState;
			}
			set
			{
				_parentParrySuccessState = value;
			}
		}

		/// <summary>
		/// TwosComplement writes hp as a plain varint, so a negative value costs ten bytes; zero
		/// matches the default and is omitted, so an absent field and zero decode the same.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired = false, Name = "hp", DataFormat = DataFormat.TwosComplement)]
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
