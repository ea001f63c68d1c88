/*
 * Reports a flower gift in three fields: the friend's id (a string in field 1), the amount (an int
 * in field 2) and the friend's nickname (a string in field 3). Any field equal to its default, ""
 * or 0, is skipped on write and restored to that default on read.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Flowers donated by a friend: who, how many and the friend's name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DonateFlowerNotify")]
	public class DonateFlowerNotify : global::ProtoBuf.IExtensible
	{
		private string _friendId = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string friendId
		{
			get { return _friendId; }
			set { _friendId = value; }
		}
		/// <summary>
		/// amount is a signed int with no range check here, so zero or negative values decode as
		/// sent. As a varint, a negative amount takes ten bytes.
		/// </summary>
		private int _amount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private string _nickname = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nickname
		{
			get { return _nickname; }
			set { _nickname = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
