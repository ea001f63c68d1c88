/*
 * Tests ProtobufUtilsNet with plain values: an int and a string packed into typed messages and
 * read back by type id. It also checks that unknown classes, null and unknown ids give null, and
 * that no two wire message classes share a type id. A map field is tested through the
 * PropsParam_20 converter pair, including a broken entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using com.obrevel.xy.proto;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// ProtobufUtilsNet: numbers and text as typed messages, what it can't pack or read, and the
    /// type ids; data classes go through it in ListenerMessageTests.
    /// </summary>
    public class TypedMessageTests
    {
        [Fact]
        public void NumbersAndTextTravelAsTypedMessages()
        {
            GameObjectTypedMessage number = ProtobufUtilsNet.packInto(-5);
            // The id and bytes from packInto are enough for parseFrom to return the boxed int; a
            // negative value also checks that the sign survives.
            Assert.Equal(-5, ProtobufUtilsNet.parseFrom(number.message_type_id, number.message_data));
            // Taking the id from getTypeId(typeof(string)) checks that it is the id parseFrom
            // reads string bytes with.
            Assert.Equal("a", ProtobufUtilsNet.parseFrom(ProtobufUtilsNet.getTypeId(typeof(string)), ProtobufUtilsNet.packInto("a").message_data));
        }

        [Fact]
        public void UnknownClassesAndIdsGiveNullAndIdsNeverCollide()
        {
            Assert.Null(ProtobufUtilsNet.packInto(new Uri("http://localhost/")));
            Assert.Null(ProtobufUtilsNet.packInto(null));
            // 12345 stands for an id no class is registered under.
            Assert.Null(ProtobufUtilsNet.parseFrom(12345, new byte[0]));

            HashSet<int> ids = new HashSet<int>();
            HashSet<Type> wireTypes = new HashSet<Type>();
            // Wire types are taken from the second parameter of each fillFrom method; the set
            // drops repeats when several converters share a wire type.
            foreach (MethodInfo method in typeof(ProtobufConverterNet).GetMethods()) {
                if (method.Name.EndsWith("Converter_fillFrom")) {
                    wireTypes.Add(method.GetParameters()[1].ParameterType);
                }
            }
            foreach (Type wireType in wireTypes) {
                // HashSet.Add returns false on a repeated id, so the first clash fails and names
                // its wire type.
                Assert.True(ids.Add(ProtobufUtilsNet.getTypeId(wireType)), wireType.Name);
            }
        }

        [Fact]
        public void MapEntriesTravelAsTypedIntPairs()
        {
            ProtobufConverterNet converter = new ProtobufConverterNet();
            PropsParam_20 wire = new PropsParam_20();
            // The data class's dictionary goes in as a list of map entries on the wire message.
            converter.PropsParam_20Converter_fillInto(new com.obrevel.xy.modules.player.data.props.PropsParam_20 {
                gradeMap = new Dictionary<int, int> { { 1, 10 }, { 2, 20 } } }, wire);

            com.obrevel.xy.modules.player.data.props.PropsParam_20 back = new com.obrevel.xy.modules.player.data.props.PropsParam_20();
            converter.PropsParam_20Converter_fillFrom(back, wire);
            Assert.Equal(20, back.gradeMap[2]);

            // A pair whose key can't be read stops the copy and keeps the old map.
            wire.gradeMap.Add(new MapObjectMessage { value = ProtobufUtilsNet.packInto(3) });
            // The added entry sets only value, with no key. Reading fails with an IOException
            // partway through the entries.
            Assert.Throws<IOException>(() => converter.PropsParam_20Converter_fillFrom(back, wire));
            // The two entries read before still make up the whole map, so the failed read did not
            // replace or extend it.
            Assert.Equal(2, back.gradeMap.Count);
        }
    }
}
