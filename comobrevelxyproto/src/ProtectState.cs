/*
 * Pairs a target state with a protection reference: field 1 nests the GameVideoTargetState and
 * field 2 holds protectId as a string.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[Serializable]
	[ProtoContract(Name = "ProtectState")]
	public class ProtectState : IExtensible
	{
		private GameVideoTargetState _parentProtectState;

		/// <summary>
		/// Starts empty rather than null to match the declared default, so an untouched instance
		/// writes only field 1, and only when a parent is set.
		/// </summary>
		private string _protectId = string.Empty;

		private ProtoBuf.IExtension extensionObject;

		[DefaultValue(null)]
		[ProtoMember(1, IsRequired = false, Name = "parentProtectState", DataFormat = DataFormat.Default)]
		public GameVideoTargetState parentProtectState
		{
			get
			{
				return _parentProtectState;
			}
			set
			{
				_parentProtectState = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = "protectId", DataFormat = DataFormat.Default)]
		public string protectId
		{
			get
			{
				return _protectId;
			}
			set
			{
				_protectId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
