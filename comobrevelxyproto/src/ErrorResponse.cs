/*
 * Reports a failed request. Field 1 nests the GeneralResponse, fields 2 and 3 hold the int error
 * and serial codes, and field 4 holds the message text. Every field is optional with its type's
 * default, so a zero code or an empty message is left off the wire, and a reader sees zero or ""
 * for anything not sent.
 */
namespace com.obrevel.xy.proto
{
	/// <summary>
	/// Answer to a request that failed: the error code and message. The GeneralResponse part is
	/// nested in field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ErrorResponse")]
	public class ErrorResponse : global::ProtoBuf.IExtensible
	{
		private com.obrevel.xy.proto.GeneralResponse _parentErrorResponse = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"parentErrorResponse", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public com.obrevel.xy.proto.GeneralResponse parentErrorResponse
		{
			get { return _parentErrorResponse; }
			set { _parentErrorResponse = value; }
		}
		private int _errorCode = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// serialCode is a separate int from errorCode. This class gives it no meaning and applies
		/// no check, so a zero reads the same whether it was sent or not.
		/// </summary>
		private int _serialCode = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"serialCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serialCode
		{
			get { return _serialCode; }
			set { _serialCode = value; }
		}
		private string _message = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
