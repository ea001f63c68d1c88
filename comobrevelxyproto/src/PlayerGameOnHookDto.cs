/*
 * Carries one counter as a protobuf-net message, where the tag number and the default attribute
 * decide what goes on the wire.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player's auto battle state: how many auto battles were used today.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerGameOnHookDto")]
	public class PlayerGameOnHookDto : global::ProtoBuf.IExtensible
	{
		private int _lastAutoGameTimes = default(int);
		/// <summary>
		/// With DefaultValue 0 and IsRequired false, a count of 0 is not written, and a reader that
		/// finds no tag 1 keeps 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lastAutoGameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int lastAutoGameTimes
		{
			get { return _lastAutoGameTimes; }
			set { _lastAutoGameTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
