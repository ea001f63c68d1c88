/*
 * Carries one int, the deposit total, as varint field 1. A total of zero equals the default and is
 * not sent, so a message without field 1 reads as a zero total. As an int, the total can go no
 * higher than 2147483647.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// The player has paid in; newDepositTotal is the player's deposit total now.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DepositNotify")]
	public class DepositNotify : global::ProtoBuf.IExtensible
	{
		private int _newDepositTotal = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newDepositTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newDepositTotal
		{
			get { return _newDepositTotal; }
			set { _newDepositTotal = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
