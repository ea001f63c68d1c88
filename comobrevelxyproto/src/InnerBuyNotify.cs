/*
 * Defines a protobuf-net message contract with thirteen optional fields tagged 1 through 13, plus
 * an extension slot for tags it does not declare. The serializer matches each public property to
 * its ProtoMember tag, so the tag number fixes the wire layout, not the property name or its place
 * in the class. Each field's DefaultValue equals the initial value of its backing field. As a
 * result, a freshly constructed instance writes no field data. A field missing on read keeps that
 * default.
 */
using com.obrevel.xy.proto;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    /// <summary>
    /// The contract name is set explicitly, so renaming the C# class does not change the name
    /// protobuf-net reports for this contract.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InnerBuyNotify")]
  public class InnerBuyNotify : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves every backing field at its declared initial value, which is the same value each
    /// DefaultValue attribute below names.
    /// </summary>
    public InnerBuyNotify() {}
    private int _id;
    /// <summary>
    /// TwosComplement writes a plain varint, so small non-negative ids take one or two bytes while
    /// any negative value, such as -1, takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private bool _effect;
    /// <summary>
    /// Since false equals the declared default, false is not written; a reader that sees no tag 2
    /// gets false, so absent and false cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool effect
    {
      get { return _effect; }
      set { _effect = value; }
    }
    private long _remainTime;
    /// <summary>
    /// A 64-bit varint: 300 needs nine bits and encodes in two bytes, while a negative value takes
    /// ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int count
    {
      get { return _count; }
      set { _count = value; }
    }
    private int _value;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int value
    {
      get { return _value; }
      set { _value = value; }
    }
    private float _price;
    /// <summary>
    /// FixedSize stores the float as four raw bytes whatever its value; changing DataFormat would
    /// change the wire type readers expect for tag 7.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _limitCount;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limitCount
    {
      get { return _limitCount; }
      set { _limitCount = value; }
    }
    private int _limitType;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"limitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int limitType
    {
      get { return _limitType; }
      set { _limitType = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, matching DefaultValue(""), so an unset title is
    /// not written and reads back empty; the setter still accepts null.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _describe = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string describe
    {
      get { return _describe; }
      set { _describe = value; }
    }
    private int _buyCount;
    /// <summary>
    /// Tags 1 to 13 are all taken in this class, and each tag must stay unique and unchanged, so a
    /// new field needs tag 14 or higher.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyCount
    {
      get { return _buyCount; }
      set { _buyCount = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so a message read with extra tags can
    /// be written back without losing them; it stays null until first requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit implementation keeps this off the class's public members; protobuf-net reaches it
    /// through IExtensible, and Extensible.GetExtensionObject allocates the store only when
    /// createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
