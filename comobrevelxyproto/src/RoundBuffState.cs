/*
 * Holds a single buff id under tag 1; a zero id equals the default and is not sent.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// A buff that a soldier holds in the current round.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoundBuffState")]
	public class RoundBuffState : global::ProtoBuf.IExtensible
	{
		private int _buffId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int buffId
		{
			get { return _buffId; }
			set { _buffId = value; }
		}
		/// <summary>
		/// Stores unknown fields read from the wire so a rewrite keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
