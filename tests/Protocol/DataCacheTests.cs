using System.Collections.Generic;
using System.IO;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.pet.data;
using com.obrevel.xy.modules.player.data;
using ProtobufUtilsNet = com.obrevel.xy.proto.ProtobufUtilsNet;
using ProtoBuf;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// DataCache serves static data by class and id: from lists given to setup, and from the
    /// packed bytes given to setup2, unpacked through ProtobufUtilsNet on first use.
    /// </summary>
    [Collection("DataCache")]
    public class DataCacheTests
    {
        private static byte[] Packed(params object[] items)
        {
            MemoryStream stream = new MemoryStream();
            Serializer.Serialize(stream, ProtobufUtilsNet.packInto(new DataList { items = new List<object>(items) }));
            return stream.ToArray();
        }

        [Fact]
        public void ServesStaticDataByClassAndIdAfterSetup()
        {
            DataCache.setup(new Dictionary<string, DataList> {
                { typeof(GradeReward).FullName, new DataList { items = new List<object> { new GradeReward { id = 5, rewardDesc = "five" } } } } });
            DataCache.setup2(new Dictionary<string, byte[]> {
                { typeof(Nature).FullName, Packed(new Nature { id = 1, hp = 10 }, new Nature { id = 2, hp = 20 }) } });

            Assert.Equal("five", DataCache.getDtoByCls<GradeReward>(5).rewardDesc);
            Assert.Equal(20, DataCache.getDtoByCls<Nature>(2).hp);
            Assert.Equal(new[] { 1, 2 }, DataCache.getArrayByCls<Nature>().ConvertAll(n => n.id));
            Assert.Equal(10, DataCache.getDicByCls<Nature>()[1].hp);
        }

        [Fact]
        public void KeysFollowTheIdFieldAndTheLastRowWins()
        {
            DataCache.setup(new Dictionary<string, DataList> {
                { typeof(PointReset).FullName, new DataList { items = new List<object> {
                    new PointReset { id = 1, point = 10 }, new PointReset { id = 1, point = 11 } } } } });
            DataCache.setup2(new Dictionary<string, byte[]>());

            Assert.Equal(11, DataCache.getDtoByCls<PointReset>(1).point);
            Assert.Equal(2, DataCache.getArrayByClsWithoutSort<PointReset>().Count);
            Assert.Null(DataCache.getDtoByCls<PointReset>(2));

            // The dictionary handed out is a copy; removing from it leaves the cache whole.
            DataCache.getDicByCls<PointReset>().Remove(1);
            Assert.NotNull(DataCache.getDtoByCls<PointReset>(1));

            // A class with no data: no row, no dictionary, an empty list.
            Assert.Null(DataCache.getDtoByCls<Nature>(1));
            Assert.Null(DataCache.getDicByCls<Nature>());
            Assert.Empty(DataCache.getArrayByCls<Nature>());
        }
    }
}
