/*
 * Pairs a GameVideoTargetState in field 1 with an mp value in field 2 as one protobuf-net message
 * whose fields are all optional.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "SkillFireMpState")]
	public class SkillFireMpState : IExtensible
	{
		private GameVideoTargetState _parentSkillFireMpState;

		private int _mp;

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, IsRequired = false, Name = "parentSkillFireMpState", DataFormat = DataFormat.Default)]
		[DefaultValue(null)]
		public GameVideoTargetState parentSkillFireMpState
		{
			get
			{
				return _parentSkillFireMpState;
			}
			set
			{
				_parentSkillFireMpState = value;
			}
		}

		/// <summary>
		/// Zero is the default and is not written, so a reader sees zero whether mp was zero or
		/// never set; a negative value encodes as a ten-byte varint.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "mp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int mp
		{
			get
			{
				return _mp;
			}
			set
			{
				_mp = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
