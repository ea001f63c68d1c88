using System.Collections.Generic;
using cn.gecko.player.data;
using cn.gecko.player.msg;
using com.obrevel.xy.modules;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.data.title;
using com.obrevel.xy.modules.player.dto;
using Xunit;

namespace Tests.Data
{
    /// <summary>
    /// Lookups of the backpack item and the player's title: a value set by the caller wins until it
    /// is cleared, then the row for the current id is read from DataCache.
    /// </summary>
    [Collection("DataCache")]
    public class ItemAndTitleLookupTests
    {
        private static void Load(string cls, params object[] rows)
        {
            DataCache.setup2(new Dictionary<string, byte[]>());
            DataCache.setup(new Dictionary<string, DataList> {
                { cls, new DataList { items = new List<object>(rows) } },
            });
        }

        [Fact]
        public void PackItemFindsItsXYItemAmongTheGeneralItems()
        {
            // Static items are kept under GeneralItem; a slot shows only real (XYItem) rows.
            Load("cn.gecko.player.data.GeneralItem",
                new XYItem { id = 11, name = "sword", quality = 3 },
                new XYVirtualItem { id = 1, name = "silver" });
            Assert.Equal(3, new PackItemDto { itemId = 11 }.item.quality);
            Assert.Null(new PackItemDto { itemId = 1 }.item);
            Assert.Null(new PackItemDto { itemId = 99 }.item);
        }

        [Fact]
        public void TitleFollowsTheIdOnceCleared()
        {
            // As the title screen does on selecting a title: new titleId, then title cleared.
            Load("com.obrevel.xy.modules.player.data.title.Title",
                new Title { id = 1, name = "novice" },
                new Title { id = 2, name = "hero" });
            XYPlayerDto player = new XYPlayerDto { titleId = 1 };
            Title own = new Title { id = 1, name = "own" };
            player.title = own;
            player.titleId = 2;
            Assert.Same(own, player.title);
            player.title = null;
            Assert.Equal("hero", player.title.name);
        }
    }
}
