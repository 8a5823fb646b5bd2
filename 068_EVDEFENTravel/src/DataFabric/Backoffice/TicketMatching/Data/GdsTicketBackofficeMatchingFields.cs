/*
 * Defines the eight GdsTicketInfo fields used in back-office matching. Each field carries a
 * number, the name of the property it reads and a readable label.
 */
using System.Collections.Generic;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    /// <summary>
    /// The fields of a document (GdsTicketInfo) that are compared with the back office.
    /// </summary>
    public static class GdsTicketBackofficeMatchingFields
    {
        /// <summary>
        /// The arguments are a running number from 1 to 8, the property name taken with nameof so
        /// that it follows a rename, and a label.
        /// </summary>
        public static readonly GdsTicketBackofficeMatchingField TicketNo = new(1, nameof(GdsTicketInfo.TicketNo), "Document number");
        public static readonly GdsTicketBackofficeMatchingField Gds = new(2, nameof(GdsTicketInfo.Gds), "GDS");
        public static readonly GdsTicketBackofficeMatchingField Pcc = new(3, nameof(GdsTicketInfo.Pcc), "Office");
        public static readonly GdsTicketBackofficeMatchingField Iata = new(4, nameof(GdsTicketInfo.Iata), "IATA");
        public static readonly GdsTicketBackofficeMatchingField IssuedDate = new(5, nameof(GdsTicketInfo.IssuedDate), "Issue date");
        public static readonly GdsTicketBackofficeMatchingField TotalTk = new(6, nameof(GdsTicketInfo.TotalTk), "Ticket total");
        public static readonly GdsTicketBackofficeMatchingField TotalDsi = new(7, nameof(GdsTicketInfo.TotalDsi), "Sales report total");
        /// <summary>
        /// Static initializers run in textual order, so All must stay below these fields or it
        /// would be filled with nulls.
        /// </summary>
        public static readonly GdsTicketBackofficeMatchingField TotalTt = new(8, nameof(GdsTicketInfo.TotalTt), "Ticket list total");

        /// <summary>
        /// Every field, each FieldName once.
        /// </summary>
        public static IReadOnlyList<GdsTicketBackofficeMatchingField> All { get; } =
            [TicketNo, Gds, Pcc, Iata, IssuedDate, TotalTk, TotalDsi, TotalTt];
    }
}
