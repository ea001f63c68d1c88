/*
 * Sends cycle mission progress as three parallel repeated int fields, 1 to 3, which the receiver
 * joins by index. Nothing in the class checks that the lists have equal length. For example, with
 * type ids {5, 7} and progresses {3}, index 1 has no progress entry, so a loop bounded by the
 * type-id count would run past the end of progresses.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Progress of the player's cycle missions: for each cycle mission type, at the same index,
	/// its progress and its submit count.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CycleMissionProgressNotify")]
	public class CycleMissionProgressNotify : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No packed option is set, so each value in the list is written with its own tag. An empty
		/// list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cycleMissionTypeIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cycleMissionTypeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cycleMissionTypeIds
		{
			get { return _cycleMissionTypeIds; }
		}
		private readonly global::System.Collections.Generic.List<int> _progresses = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"progresses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> progresses
		{
			get { return _progresses; }
		}
		private readonly global::System.Collections.Generic.List<int> _submitCounts = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"submitCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> submitCounts
		{
			get { return _submitCounts; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
