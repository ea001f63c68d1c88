using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.obrevel.xy.proto;
using ProtoBuf;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// The wire messages through protobuf-net, and ProtobufConverterNet between them and the
    /// game's data classes.
    /// </summary>
    public class WireAndConverterTests
    {
        private static byte[] Bytes(object message)
        {
            MemoryStream stream = new MemoryStream();
            Serializer.NonGeneric.Serialize(stream, message);
            return stream.ToArray();
        }

        private static T Read<T>(byte[] bytes)
        {
            return Serializer.Deserialize<T>(new MemoryStream(bytes));
        }

        [Fact]
        public void WireMessageRoundTripsWithParentListAndDefaultsLeftOut()
        {
            EquipmentExtraDto dto = new EquipmentExtraDto();
            dto.parentEquipmentExtraDto = new GeneralResponse { serial = 7 };
            dto.extraPropertyList.Add(new ExtraPropertyDto { id = 3, effect = 30 });
            dto.extraPropertyList.Add(new ExtraPropertyDto { id = 4, effect = 40 });
            dto.starId = 5;

            EquipmentExtraDto back = Read<EquipmentExtraDto>(Bytes(dto));

            Assert.Equal(7, back.parentEquipmentExtraDto.serial);
            Assert.Equal(new[] { 3, 4 }, back.extraPropertyList.ConvertAll(p => p.id));
            Assert.Equal(40, back.extraPropertyList[1].effect);
            Assert.Equal(5, back.starId);
            Assert.Empty(back.embedGemList);
            // Fields at their default (0, null, empty list) are not written at all.
            Assert.Empty(Bytes(new EquipmentExtraDto { lowStar = 0 }));
        }

        [Fact]
        public void FloatsTravelAsFixedFourBytes()
        {
            byte[] bytes = Bytes(new NpcStateDto { x = 1.5f });

            // Tag of field 2 with wire type 5 (32-bit), then the four bytes of the float.
            Assert.Equal(new byte[] { 0x15 }.Concat(BitConverter.GetBytes(1.5f)), bytes);
            Assert.Equal(1.5f, Read<NpcStateDto>(bytes).x);
            Assert.Equal(2.25f, Read<Tollgate>(Bytes(new Tollgate { reliveRadius = 2.25f })).reliveRadius);
        }

        [Fact]
        public void ConverterCopiesNestedPartsAndListsBothWays()
        {
            ProtobufConverterNet converter = new ProtobufConverterNet();
            com.obrevel.xy.modules.scene.dto.WorldMapDto data = new com.obrevel.xy.modules.scene.dto.WorldMapDto();
            data.serial = 9;
            data.areaMapId = 2;
            data.sceneId = 3;
            data.showTransmit = true;
            data.scenes = new List<com.obrevel.xy.modules.scene.dto.WorldMapSceneDto> {
                new com.obrevel.xy.modules.scene.dto.WorldMapSceneDto { sceneId = 11, explored = true },
                new com.obrevel.xy.modules.scene.dto.WorldMapSceneDto { sceneId = 12 } };

            WorldMapDto wire = new WorldMapDto();
            converter.WorldMapDtoConverter_fillInto(data, wire);
            Assert.Equal(9, wire.parentWorldMapDto.serial);
            Assert.Equal(new[] { 11, 12 }, wire.scenes.ConvertAll(s => s.sceneId));

            com.obrevel.xy.modules.scene.dto.WorldMapDto back = new com.obrevel.xy.modules.scene.dto.WorldMapDto();
            converter.WorldMapDtoConverter_fillFrom(back, Read<WorldMapDto>(Bytes(wire)));
            Assert.Equal(9, back.serial);
            Assert.Equal(2, back.areaMapId);
            Assert.Equal(3, back.sceneId);
            Assert.True(back.showTransmit);
            Assert.Equal(new[] { 11, 12 }, back.scenes.ConvertAll(s => s.sceneId));
            Assert.Equal(new[] { true, false }, back.scenes.ConvertAll(s => s.explored));
        }

        [Fact]
        public void NullListsWriteNothingAndReadBackEmpty()
        {
            ProtobufConverterNet converter = new ProtobufConverterNet();
            AchievementRewardDto wire = new AchievementRewardDto();
            converter.AchievementRewardDtoConverter_fillInto(new com.obrevel.xy.modules.achievement.dto.AchievementRewardDto(), wire);
            Assert.Empty(wire.rewardeds);
            Assert.NotNull(wire.parentAchievementRewardDto);

            com.obrevel.xy.modules.achievement.dto.AchievementRewardDto data = new com.obrevel.xy.modules.achievement.dto.AchievementRewardDto();
            converter.AchievementRewardDtoConverter_fillFrom(data, wire);
            Assert.Empty(data.rewardeds);
            Assert.Empty(data.rewardables);
            Assert.Empty(data.unreward);

            // A message with no parent part leaves the data object's serial as it was.
            data.serial = 4;
            converter.AchievementRewardDtoConverter_fillFrom(data, new AchievementRewardDto());
            Assert.Equal(4, data.serial);
            Assert.Throws<ArgumentNullException>(() => converter.AchievementRewardDtoConverter_fillFrom(data, null));
        }
    }
}
