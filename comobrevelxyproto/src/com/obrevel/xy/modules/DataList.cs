using System.Collections.Generic;
using cn.gecko.broadcast;

namespace com.obrevel.xy.modules
{
    /// <summary>
    /// A list of data objects of any class: a response that answers with a list, or the static
    /// data of one class as DataCache keeps it.
    /// </summary>
    public class DataList : GeneralResponse
    {
        public List<object> items;
    }
}
