/*
 * xUnit tests that pin each model's protobuf-net bytes to an exact hex string and check that
 * decoding those bytes restores an equivalent object.
 */
using System;
using System.IO;
using ProtoBuf;
using Xunit;

namespace ProtoModels.Tests
{
    public class SkillDataTests
    {
        static void RoundTrip<T>(T value, string hex)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, value);
            Assert.Equal(hex, Convert.ToHexString(stream.ToArray()));
            // Rewind so Deserialize reads the bytes just written.
            stream.Position = 0;
            Assert.Equivalent(value, Serializer.Deserialize<T>(stream));
        }

        [Fact]
        public void SkillLevelRoundTrips() =>
            RoundTrip(new SkillLevel { type = (SkillType)3, level = 1.5f, skillTypeInt = 7 }, "0803150000C03F1807");

        /// <summary>
        /// 1L &lt;&lt; 40 needs more than 32 bits, so this fails if startTime is narrowed.
        /// </summary>
        [Fact]
        public void ActiveTrainingKeepsStartTimeBeyond32Bits() =>
            RoundTrip(new ActiveTraining { id = 1, startTime = 1L << 40 }, "080110808080808020");

        [Fact]
        public void CharacterLookPropertyRoundTrips() =>
            RoundTrip(new CharacterLookProperty { type = 2, activeIndex = 5 }, "08021005");

        [Fact]
        public void UsedItemPropertyRoundTripsAndOmitsNullActiveId()
        {
            RoundTrip(new UsedItemProperty { type = 4, activeId = "ab" }, "080412026162");
            // A null activeId writes nothing, so the expected output is shorter than in the call
            // above.
            RoundTrip(new UsedItemProperty { type = 4 }, "0804");
        }
    }
}
