/*
 * Wraps one LogicParamAdapter under wire tag 1 as a protobuf-net contract, and keeps unmapped
 * field numbers in the extension object so they round-trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TalentGradeParam")]
  public class TalentGradeParam : global::ProtoBuf.IExtensible
  {
		
		/// <summary>
		/// Left at its type's default, this member is omitted on write; nothing here builds or
		/// checks the adapter.
		/// </summary>
		private LogicParamAdapter _parentTalentGradeParam;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentTalentGradeParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(LogicParamAdapter))]
		public LogicParamAdapter parentTalentGradeParam
		{
			get { return _parentTalentGradeParam; }
			set { _parentTalentGradeParam = value; }
		}
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
