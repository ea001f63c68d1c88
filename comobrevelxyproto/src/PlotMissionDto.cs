/*
 * Defines a protobuf-net message made of three nested messages: a GameObjectTypedMessage at tag 1,
 * a SubmitRewards at tag 2 and a GeneralResponse at tag 3. Each is held by reference and
 * serialized as a length-delimited sub-message. This type composes those messages as fields rather
 * than inheriting from any of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace com.obrevel.xy.proto
{		
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PlotMissionDto")]
	public class PlotMissionDto : global::ProtoBuf.IExtensible
	{		
		/// <summary>
		/// Null by default and skipped on write while null. After decoding it stays null unless tag
		/// 1 was present, so readers must check it before use.
		/// </summary>
		private GameObjectTypedMessage _acceptMission;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="acceptMission", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GameObjectTypedMessage acceptMission
		{
			get { return _acceptMission; }
			set { _acceptMission = value; }
		}
		private SubmitRewards _submitMissionReward;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="submitMissionReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public SubmitRewards submitMissionReward
		{
			get { return _submitMissionReward; }
			set { _submitMissionReward = value; }
		}
		private GeneralResponse _parentPlotMissionDto;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="parentPlotMissionDto", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public GeneralResponse parentPlotMissionDto
		{
			get { return _parentPlotMissionDto; }
			set { _parentPlotMissionDto = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}		

}
