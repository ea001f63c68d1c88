/*
 * Checks that server notices, handed to their listeners or dispatched through SocketManager,
 * update the process-wide player, pet cage, goods and backpack models and raise their change
 * events. Because those models are singletons shared by every test here, the collection definition
 * turns off parallel runs, and each test first puts the models into a known state: StartWithPetA
 * for the pet tests, PreLoadDataCache and UpdateDto for the player test, and Setup or
 * SetBackpackDto for goods and backpack. Handlers are attached before a notice is processed so
 * each event can be counted.
 */
using System.Collections.Generic;
using Xunit;
using cn.gecko.player.msg;
using com.obrevel.xy.modules.goods.dto;
using com.obrevel.xy.modules.pet.dto;
using com.obrevel.xy.modules.player.data;
using com.obrevel.xy.modules.player.dto;

namespace Tests.Models.Player
{
    // The player, cage and backpack models are process-wide singletons: these tests run alone.
    [CollectionDefinition("PlayerModels", DisableParallelization = true)]
    public class PlayerModelsCollection
    {
    }

    /// <summary>
    /// All three test classes join this collection, so none runs at the same time as another.
    /// </summary>
    [Collection("PlayerModels")]
    public class PetCageAndLineupTests
    {
        static PetDto Pet(string id)
        {
            return new PetDto { id = id, name = id };
        }

        static LineupPetDto LineupPet(string id, int position)
        {
            return new LineupPetDto { petDto = Pet(id), position = position };
        }

        // A player whose first row holds pet "a" at position 0, and a cage holding "a".
        static void StartWithPetA()
        {
            LineupDto lineup = new LineupDto { first = new List<LineupPetDto> { LineupPet("a", 0) }, bench = new List<LineupPetDto>() };
            PlayerModel.Instance.UpdateDto(new XYPlayerDto { id = "me", lineupDto = lineup });
            // Handlers and the chosen pet left by an earlier test are cleared so they neither run
            // nor add to this test's counts.
            PlayerModel.Instance.OnLineupUpdate = null;
            PetCageModel.Instance.OnCurrPetUpDate = null;
            PetCageModel.Instance.CurrPet = null;
            PetCageModel.Instance.GetPetCageDto().pets = new List<PetDto> { Pet("a") };
            PlayerModel.Instance.UpdatePetInfo();
        }

        [Fact]
        public void PetAddNoticeFillsTheCageAndPutsLineupPetsInFreePlacesOfTheCage()
        {
            StartWithPetA();
            int lineupUpdates = 0;
            PlayerModel.Instance.OnLineupUpdate = delegate { lineupUpdates++; };
            PetDto b = Pet("b");
            PetDto c = Pet("c");
            PetAddNotify notify = new PetAddNotify
            {
                pets = new List<PetDto> { b, c },
                traceTypeId = 303,
                lineupPets = new List<LineupPetDto> { LineupPet("b", 0), LineupPet("c", 1) },
            };
            // Only "c" is marked for the first row; "b" keeps the default and goes to the bench,
            // even though both are sent with a position.
            notify.lineupPets[1].first = true;

            new PetAddNotifyListener().process(notify);

            // New pets are appended after "a" in the order the notice lists them.
            Assert.Equal(new[] { "a", "b", "c" }, PetCageModel.Instance.getPets().ConvertAll(p => p.id));
            LineupDto lineup = PlayerModel.Instance.getLineupDto();
            // "c" is sent for the first row and goes after "a"; "b" is sent for the bench.
            Assert.Equal(new[] { "a", "c" }, lineup.first.ConvertAll(p => p.petDto.id));
            Assert.Equal(new[] { "b" }, lineup.bench.ConvertAll(p => p.petDto.id));
            // The lineup entry holds the cage's own "c", not the separate copy sent in lineupPets.
            Assert.Same(c, lineup.first[1].petDto);
            Assert.True(PlayerModel.Instance.isPetInBattleLineBench("b"));
            // The whole notice raises the lineup event once, not once per pet.
            Assert.Equal(1, lineupUpdates);
        }

        [Fact]
        public void PetDeleteAndUpdateNoticesChangeTheCageAndTellTheShownPet()
        {
            StartWithPetA();
            PetCageModel.Instance.addPet(new List<PetDto> { Pet("b"), Pet("c") });
            int shown = 0;
            PetCageModel.Instance.OnCurrPetUpDate = delegate { shown++; };
            PetCageModel.Instance.CurrPet = PetCageModel.Instance.GetPetDto("c");

            // Deleting two of the three pets leaves only "c", the chosen pet.
            new PetDeleteNotifyListener().process(new PetDeleteNotify { arrPetIds = new List<string> { "a", "b" } });
            new SimplePetDtoListener().process(new SimplePetDto { id = "c", grade = 7, exp = 30, power = 12 });
            new PetIntimateNotifyListener().process(new PetIntimateNotify { playerPetId = "c", intimate = 55 });
            // An update for an id the cage does not hold is ignored and raises no event.
            new SimplePetDtoListener().process(new SimplePetDto { id = "gone", grade = 9 });

            Assert.Equal(new[] { "c" }, PetCageModel.Instance.getPets().ConvertAll(p => p.id));
            PetDto pet = PetCageModel.Instance.GetPetDto("c");
            Assert.Equal(7, pet.grade);
            Assert.Equal(30, pet.exp);
            Assert.Equal(12, pet.power);
            Assert.Equal(55, pet.intimate);
            // Choosing it, the grade update and the intimacy update; the unknown pet tells nothing.
            Assert.Equal(3, shown);
        }

        [Fact]
        public void LineupNoticeReplacesTheLineupAndTheCageCopiesOfItsPets()
        {
            StartWithPetA();
            int lineupUpdates = 0;
            PlayerModel.Instance.OnLineupUpdate = delegate { lineupUpdates++; };
            // "a" moves from the first row to the bench at position 2 with a new grade of 20.
            LineupPetDto a = LineupPet("a", 2);
            a.petDto.grade = 20;
            LineupDto lineup = new LineupDto { first = new List<LineupPetDto>(), bench = new List<LineupPetDto> { a } };

            new PlayerLineupDtoListener().process(lineup);

            // The notice's own LineupDto becomes the model's lineup, not a copy.
            Assert.Same(lineup, PlayerModel.Instance.getLineupDto());
            Assert.False(PlayerModel.Instance.isPetInBattleLineFirst("a"));
            // isPetInBattleLine counts the bench as well as the first row.
            Assert.True(PlayerModel.Instance.isPetInBattleLine("a"));
            // The cage's "a" takes its grade from the pet sent in the lineup.
            Assert.Equal(20, PetCageModel.Instance.GetPetDto("a").grade);
            Assert.Equal(1, lineupUpdates);
            // The cage holds only "a", which is in the lineup, and the list comes back empty.
            Assert.Empty(PetCageModel.Instance.getOffLinePets());
        }
    }

    [Collection("PlayerModels")]
    public class PlayerNoticeTests
    {
        [Fact]
        public void PlayerNoticesChangeTheLocalPlayerOnlyAndReachTheScreens()
        {
            // The shipped static data: VIP 1 allows three auto battles a day.
            DataManager.getInstance().PreLoadDataCache();
            XYPlayerDto me = new XYPlayerDto { id = "me", iconId = 1 };
            XYPlayerDto initialised = null;
            // Set before UpdateDto, which raises this event with the very object it stores.
            PlayerModel.Instance.OnPlayerDtoInit = delegate(XYPlayerDto dto) { initialised = dto; };
            PlayerModel.Instance.UpdateDto(me);
            List<string> iconChanges = new List<string>();
            PlayerModel.Instance.OnPlayerChangeHeadSprite = delegate(string playerId, int iconId) { iconChanges.Add(playerId + ":" + iconId); };
            VipDto vipSeen = null;
            PlayerModel.Instance.OnVipChanged = delegate(VipDto dto) { vipSeen = dto; };

            new PlayerUpdateIconNotifyListener().process(new PlayerUpdateIconNotify { playerId = "me", iconId = 5 });
            // A notice for another player leaves the local player's icon alone yet still reaches
            // the head-sprite event.
            new PlayerUpdateIconNotifyListener().process(new PlayerUpdateIconNotify { playerId = "other", iconId = 9 });
            VipDto vip = new VipDto { playerId = "me", vipId = 1 };
            new VipNotifyListener().process(vip);

            Assert.Same(me, initialised);
            Assert.Same(me, PlayerModel.Instance.GetPlayer());
            Assert.Equal(5, me.iconId);
            Assert.Equal(new[] { "me:5", "other:9" }, iconChanges);
            Assert.Same(vip, vipSeen);
            Assert.True(PlayerModel.Instance.isVip());
            // With all three auto battles of the day used none is left; with one used, two are.
            me.gameOnHookDto = new com.obrevel.xy.modules.gameonhook.dto.PlayerGameOnHookDto { lastAutoGameTimes = 3 };
            Assert.False(PlayerModel.Instance.hasAutoGameTimes());
            me.gameOnHookDto.lastAutoGameTimes = 1;
            // Three allowed by VIP 1, less one used, leaves 2.
            Assert.Equal(2, PlayerModel.Instance.GetLastAutoGameTimes());
        }

        [Fact]
        public void GoodsNoticesAddReplaceAndExpireGoods()
        {
            // Setup runs first so the list holds only the goods sent below.
            PlayerGoodsModel.Instance.Setup();

            new PlayerGoodsDtoListener().process(new PlayerGoodsDto { id = "g1", goodsId = 1 });
            new PlayerGoodsDtoListener().process(new PlayerGoodsDto { id = "g2", goodsId = 2 });
            // The same instance id "g1" replaces its row, goodsId 1 becoming 3, instead of adding
            // a second row.
            new PlayerGoodsDtoListener().process(new PlayerGoodsDto { id = "g1", goodsId = 3 });
            // Expiry removes by instance id, leaving only the goods with goodsId 3.
            new PlayerGoodsExpiredNotifyListener().process(new PlayerGoodsExpiredNotify { ids = new List<string> { "g2" } });

            Assert.Equal(new[] { 3 }, PlayerGoodsModel.Instance.GetList().ConvertAll(g => g.goodsId));
        }
    }

    [Collection("PlayerModels")]
    public class PacketModelTests
    {
        static PackItemDto Slot(int index, int itemId, int count, int tabType)
        {
            // Every item stacks up to 10 per slot; the tab type decides which list the item
            // belongs to and whether it takes a place.
            return new PackItemDto { index = index, itemId = itemId, count = count, item = new XYItem { id = itemId, tabType = tabType, maxOverlay = 10 } };
        }

        [Fact]
        public void BackpackNoticeReachesTheModelThatCountsItemsAndTellsBeforeApplying()
        {
            PacketModel.Instance.update();
            PacketModel.Instance.SetBackpackDto(new BackpackDto
            {
                capability = 4,
                maxCapability = 8,
                dtos = new List<PackItemDto> { Slot(0, 100, 3, 1), Slot(1, 100, 10, 1), Slot(2, 200, 1, 1) },
            });
            string seenBeforeApplying = null;
            PacketModel.OnPacketItemUpdateNotify onNotify = delegate(PackItemNotify n)
            {
                // Reading slot 2 here shows that the notify event runs before the deletion is
                // applied, since it still holds item 200.
                seenBeforeApplying = PacketModel.Instance.GetPackItemDto(n.deleteItems[0]).itemId.ToString();
            };
            PacketModel.Instance.onPacketItemUpdateNotify += onNotify;
            int updates = 0;
            PacketModel.OnPacketUpDate onUpdate = delegate { updates++; };
            PacketModel.Instance.OnPacketItemUpDate += onUpdate;

            PackItemNotify notify = new PackItemNotify
            {
                deleteItems = new List<int> { 2 },
                updateItems = new List<PackItemDto> { Slot(0, 100, 5, 1), Slot(3, 300, 1, 6) },
            };
            // Dispatching through SocketManager, rather than calling a listener, checks that the
            // notice is routed to the packet model.
            SocketManager.getInstance().dispatch(notify);
            // Both handlers come off so they do not outlive the test on the singleton.
            PacketModel.Instance.onPacketItemUpdateNotify -= onNotify;
            PacketModel.Instance.OnPacketItemUpDate -= onUpdate;

            Assert.Equal("200", seenBeforeApplying);
            Assert.Equal(1, updates);
            Assert.Null(PacketModel.Instance.GetPackItemDto(2));
            // Slot 0 rises to 5 and slot 1 holds 10: 15 of item 100.
            Assert.Equal(15, PacketModel.Instance.getPropNumByID(100));
            // The mission item (tab 6) takes no place: 2 of 4 places used.
            Assert.Equal(2, PacketModel.Instance.getItemCount());
            Assert.False(PacketModel.Instance.IsFull());
            Assert.Equal(new[] { 300 }, PacketModel.Instance.getPacketItemListByPackTypeID(6).ConvertAll(p => p.itemId));
            // Two free places of 10 plus the 5 left on the stack of 5.
            Assert.Equal(25, PacketModel.Instance.GetAvaliableSpaceForItemId(100));
            // Capability 4 is still below maxCapability 8.
            Assert.False(PacketModel.Instance.isMaxCapability());
        }
    }
}
