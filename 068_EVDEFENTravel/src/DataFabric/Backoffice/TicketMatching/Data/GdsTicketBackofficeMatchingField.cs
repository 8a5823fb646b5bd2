namespace EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data
{
    /// <summary>
    /// A field of a document that is compared with the back office. Id is the field id of the
    /// matching rules (GdsTicketBackofficeMatchingRule); FieldName is the name a difference carries
    /// (GdsTicketBackofficeDifference.DifferenceFieldName).
    /// </summary>
    public class GdsTicketBackofficeMatchingField
    {
        public GdsTicketBackofficeMatchingField(int id, string fieldName, string humanFieldName)
        {
            Id = id;
            FieldName = fieldName;
            HumanFieldName = humanFieldName;
        }

        public int Id { get; }

        public string FieldName { get; }

        /// <summary>The name shown to a person.</summary>
        public string HumanFieldName { get; }
    }
}
