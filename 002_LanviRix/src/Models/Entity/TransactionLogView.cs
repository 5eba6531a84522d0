/*
 * Internal class holding one transaction log row; the open and close times and the amount are
 * strings, and only CreatedDate is typed as a date.
 */
using System;

namespace LanviRix.Models.Entity
{
    class TransactionLogView
    {
        public TransactionLogView()
        {

        }

        public int ID { get; set; }

        public string Ticket { get; set; }

        public string TransID { get; set; }

        public string OpenTime { get; set; }

        public string OpenBy { get; set; }

        public string CloseTime { get; set; }

        public string CloseBy { get; set; }

        public string Amount { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// Nullable, so a row may have no creation date, and code that sorts or filters on it must
        /// handle null.
        /// </summary>
        public DateTime? CreatedDate { get; set; }

        public string EditBy { get; set; }

        public int OrderByID { get; set; }
    }
}
