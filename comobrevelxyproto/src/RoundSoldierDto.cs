/*
 * Groups the SoldierDto entries of one round into a single message whose only field repeats once
 * per soldier, with wire order following list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "RoundSoldierDto")]
	public class RoundSoldierDto : IExtensible
	{
		private readonly List<SoldierDto> _soldiers = new List<SoldierDto>();

		private ProtoBuf.IExtension extensionObject;

		[ProtoMember(1, Name = "soldiers", DataFormat = DataFormat.Default)]
		public List<SoldierDto> soldiers
		{
			get
			{
				return _soldiers;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
