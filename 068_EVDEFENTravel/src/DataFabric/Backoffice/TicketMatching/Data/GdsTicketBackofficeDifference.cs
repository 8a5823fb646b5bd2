using System;

namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    /// <summary>
    /// One difference between a document and the back office, one item of the JSON list stored in
    /// GdsTicketBackofficeMatchingDetail.DifferenceInfo. A disabled difference was dismissed by a
    /// user and no longer counts as a mismatch.
    /// </summary>
    public class GdsTicketBackofficeDifference
    {
        public int? Id { get; set; }

        public MatchingProblem Problem { get; set; }

        /// <summary>The compared field (GdsTicketBackofficeMatchingField.FieldName).</summary>
        public string DifferenceFieldName { get; set; }

        public string GdsValue { get; set; }

        public string BackofficeValue { get; set; }

        public string PaymentType { get; set; }

        public string DocTypeNumber { get; set; }

        public bool Disabled { get; set; }

        public DateTime? DisabledDate { get; set; }

        /// <summary>Login of the user who dismissed the difference.</summary>
        public string DisabledBy { get; set; }
    }
}
