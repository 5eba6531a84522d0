/*
 * Round-trips one sample Ticket through SerializerHelper's binary, Bois and JSON pairs and
 * compares the result property by property. It also checks that null or empty input gives null in
 * both directions, and checks the text ToJson builds from a master object and its details.
 */
using System;
using System.Collections.Generic;
using ELLATRA.RollBack.Helper;
using Xunit;

namespace LanviRix.Tests.Serializer
{
    [Serializable]
    public class Ticket
    {
        public int Id { get; set; }
        public string Customer { get; set; }
        public decimal Total { get; set; }
        public DateTime Date { get; set; }
        public List<string> Services { get; set; }
    }

    public class SerializerHelperTests
    {
        private static Ticket Sample() => new Ticket
        {
            Id = 3, Customer = "Anna", Total = 12.75m, Date = new DateTime(2026, 12, 14, 9, 0, 0),
            Services = new List<string> { "Manicure", "Polish" }
        };

        /// <summary>
        /// Ticket has no Equals of its own, so each property is compared separately; the Services
        /// lists are compared item by item.
        /// </summary>
        private static void AssertSame(Ticket expected, Ticket actual)
        {
            Assert.Equal(expected.Id, actual.Id);
            Assert.Equal(expected.Customer, actual.Customer);
            Assert.Equal(expected.Total, actual.Total);
            Assert.Equal(expected.Date, actual.Date);
            Assert.Equal(expected.Services, actual.Services);
        }

        [Fact]
        public void BinaryRoundTrip()
        {
            AssertSame(Sample(), SerializerHelper.DeserializeBinary<Ticket>(SerializerHelper.SerializeBinary(Sample())));
        }

        [Fact]
        public void BoisRoundTrip()
        {
            AssertSame(Sample(), SerializerHelper.DeserializeBois<Ticket>(SerializerHelper.SerializeBois(Sample())));
        }

        [Fact]
        public void JsonRoundTrip()
        {
            AssertSame(Sample(), SerializerHelper.DeserializeJSON<Ticket>(SerializerHelper.SerializeJSON(Sample())));
        }

        [Fact]
        public void NullAndEmptyInputsGiveNullOrDefault()
        {
            // Every serializer must return null for null input, and every deserializer must return
            // null for an empty byte array, null or an empty string.
            Assert.Null(SerializerHelper.SerializeBinary(null));
            Assert.Null(SerializerHelper.DeserializeBinary<Ticket>(new byte[0]));
            Assert.Null(SerializerHelper.SerializeBois<Ticket>(null));
            Assert.Null(SerializerHelper.DeserializeBois<Ticket>(null));
            Assert.Null(SerializerHelper.SerializeJSON<Ticket>(null));
            Assert.Null(SerializerHelper.DeserializeJSON<Ticket>(""));
        }

        [Fact]
        public void ToJsonJoinsMasterAndDetailsWithSeparator()
        {
            // The null detail is written as null, like any other entry after a separator.
            var details = new List<object> { new { A = 1 }, null };
            var json = SerializerHelper.ToJson(new { Id = 5 }, details);
            // The verbatim string keeps backslash n as two characters, so the expected separator
            // holds no line breaks.
            const string separator = @"\n---------------------------------------------\n";
            Assert.Equal("{\"Id\":5}" + separator + "{\"A\":1}" + separator + "null", json);
            // With a null master and no details, only null is written.
            Assert.Equal("null", SerializerHelper.ToJson(null, null));
        }
    }
}
