using System;
using System.IO;
using System.Linq;
using com.obrevel.xy.proto;
using ProtoBuf;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// The wire messages through protobuf-net, and ProtobufConverterNet between them and the
    /// game's data classes, where the round trip of every converted class does not reach.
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
        public void FloatsTravelAsFixedFourBytes()
        {
            byte[] bytes = Bytes(new NpcStateDto { x = 1.5f });

            // Tag of field 2 with wire type 5 (32-bit), then the four bytes of the float.
            Assert.Equal(new byte[] { 0x15 }.Concat(BitConverter.GetBytes(1.5f)), bytes);
            Assert.Equal(1.5f, Read<NpcStateDto>(bytes).x);
            Assert.Equal(2.25f, Read<Tollgate>(Bytes(new Tollgate { reliveRadius = 2.25f })).reliveRadius);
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
