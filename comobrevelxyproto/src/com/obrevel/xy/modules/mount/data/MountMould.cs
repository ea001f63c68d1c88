/*
 * Static mount row: a mould string, type, name, validTime and logicId.
 */
namespace com.obrevel.xy.modules.mount.data
{
    public class MountMould
    {
        public int id;
        public string mould;
        public int type;
        public string name;
        public int validTime;
        public int logicId;
    }
}
