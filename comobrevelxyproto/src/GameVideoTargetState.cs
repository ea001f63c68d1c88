/*
 * Identifies a target by id together with a dead flag, and serves as the nested field 1 of
 * per-target state messages such as NumberEffectState, ProtectState and ReboundState. An empty id
 * and false are the declared defaults, so neither is written when left unchanged.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "GameVideoTargetState")]
	public class GameVideoTargetState : IExtensible
	{
		private string _id = string.Empty;

		private bool _dead;

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(2, IsRequired = false, Name = "dead", DataFormat = DataFormat.Default)]
		public bool dead
		{
			get
			{
				return _dead;
			}
			set
			{
				_dead = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
