using System;
using System.Collections.Generic;
using ProtoBuf;

namespace com.obrevel.xy.proto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TollgateEvents")]
    public class TollgateEvents : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<TollgateEvent> _pveEvents = new global::System.Collections.Generic.List<TollgateEvent>();
        private global::ProtoBuf.IExtension extensionObject;

        public TollgateEvents() {}

        /// <summary>
        /// Each element is written as its own length-prefixed field-1 entry; reading creates one
        /// TollgateEvent per entry and appends it to the existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"pveEvents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TollgateEvent> pveEvents
        {
            get { return _pveEvents; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
