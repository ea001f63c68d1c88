using System.Collections.Generic;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.buff.data;
using com.obrevel.xy.modules.buff.dto;
using com.obrevel.xy.modules.guild.data;
using com.obrevel.xy.modules.guild.dto;
using Xunit;

namespace Tests.Data
{
    /// <summary>
    /// Data classes that look their static row up in DataCache by one of their fields.
    /// </summary>
    [Collection("DataCache")]
    public class DataLookupTests
    {
        private static void Load(string cls, params object[] rows)
        {
            DataCache.setup2(new Dictionary<string, byte[]>());
            DataCache.setup(new Dictionary<string, DataList> {
                { cls, new DataList { items = new List<object>(rows) } },
            });
        }

        [Fact]
        public void HolyTreeRowFollowsTheGradeOnceCleared()
        {
            // As the tree screen does on an upgrade notice: new grade, then treeId cleared.
            Load("com.obrevel.xy.modules.guild.data.GuildHolyTree",
                new GuildHolyTree { id = 1, maturity = 100 },
                new GuildHolyTree { id = 2, maturity = 250 });
            GuildHolyTreeDto dto = new GuildHolyTreeDto { treeGrade = 1 };
            Assert.Equal(100, dto.treeId.maturity);

            dto.treeGrade = 2;
            dto.treeId = null;
            Assert.Equal(250, dto.treeId.maturity);
        }

        [Fact]
        public void BuffWithoutRowIsNull()
        {
            // The boss screens show the bare buffId when the table has no row for it.
            Load("com.obrevel.xy.modules.buff.data.Buff", new Buff { id = 7, name = "speed" });
            Assert.Equal("speed", new BuffDto { buffId = 7 }.buff.name);
            Assert.Null(new BuffDto { buffId = -3 }.buff);
        }
    }
}
