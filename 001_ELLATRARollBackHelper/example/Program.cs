/*
 * Round-trips one Ticket through SerializerHelper's binary, Bois and JSON pairs and prints each
 * copy as JSON, so the three results can be compared side by side. It then prints ToJson of the
 * ticket together with a list of anonymous service lines.
 */
using System;
using System.Collections.Generic;
using ELLATRA.RollBack.Helper;

namespace ELLATRA.RollBack.Helper.Example
{
    [Serializable]
    public class Ticket
    {
        public int Id { get; set; }
        public string Customer { get; set; }
        public decimal Total { get; set; }
        public DateTime Date { get; set; }
    }

    public static class Program
    {
        public static void Main()
        {
            var ticket = new Ticket { Id = 7, Customer = "Anna", Total = 45.50m, Date = new DateTime(2026, 12, 14, 10, 30, 0) };

            var binary = SerializerHelper.DeserializeBinary<Ticket>(SerializerHelper.SerializeBinary(ticket));
            Console.WriteLine("Binary: " + SerializerHelper.SerializeJSON(binary));

            var bois = SerializerHelper.DeserializeBois<Ticket>(SerializerHelper.SerializeBois(ticket));
            Console.WriteLine("Bois:   " + SerializerHelper.SerializeJSON(bois));

            var json = SerializerHelper.SerializeJSON(ticket);
            Console.WriteLine("JSON:   " + SerializerHelper.SerializeJSON(SerializerHelper.DeserializeJSON<Ticket>(json)));

            // The lines are anonymous objects held as object, each with a Service and a Price.
            var details = new List<object> { new { Service = "Manicure", Price = 20m }, new { Service = "Pedicure", Price = 25.5m } };
            Console.WriteLine("ToJson: " + SerializerHelper.ToJson(ticket, details));
        }
    }
}
