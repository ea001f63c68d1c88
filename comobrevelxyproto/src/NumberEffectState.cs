/*
 * Attaches a list of NumberEffectDto entries to a target state. Field 1 nests the
 * GameVideoTargetState, and field 2 repeats once per entry in list order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "NumberEffectState")]
	public class NumberEffectState : IExtensible
	{
		private GameVideoTargetState _parentNumberEffectState;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentNumberEffectState", DataFormat = DataFormat.Default)]
		public GameVideoTargetState parentNumberEffectState
		{
			get
			{
				return _parentNumberEffectState;
			}
			set
			{
				_parentNumberEffectState = value;
			}
		}

		/// <summary>
		/// Created once and never replaced; decoding appends into it, and an empty list writes
		/// nothing for field 2.
		/// </summary>
		private readonly List<NumberEffectDto> _numberEffectDtos = new List<NumberEffectDto>();

		[ProtoMember(2, Name = "numberEffectDtos", DataFormat = DataFormat.Default)]
		public List<NumberEffectDto> numberEffectDtos
		{
			get
			{
				return _numberEffectDtos;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
