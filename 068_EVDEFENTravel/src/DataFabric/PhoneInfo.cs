using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A phone number of a booking as read from the PNR (or given with the order): the number, its
    /// type, the passenger it belongs to (none for the booking's own contact), the full text of the
    /// PNR element and where it was read from.
    /// </summary>
    public class PhoneInfo
    {
        /// <summary>
        /// What stands in place of the number once personal data is destroyed.
        /// </summary>
        public const string RemovedData = "Removed";

        public string PhoneNumber { get; set; }

        public PhoneTypeEnum PhoneType { get; set; }

        /// <summary>
        /// The passenger the phone belongs to; null for the booking's contact.
        /// </summary>
        public string PaxRef { get; set; }

        /// <summary>
        /// The text of the PNR element the number was read from.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Where the number was read from (the kind of PNR element or message).
        /// </summary>
        public string SourceType { get; set; }

        /// <summary>
        /// The city or place the phone is in, when the GDS gives one.
        /// </summary>
        public string Location { get; set; }

        /// <summary>
        /// The number was removed with the booking's personal data.
        /// </summary>
        [JsonIgnore]
        public bool IsDestroyed => PhoneNumber == RemovedData;

        public override string ToString() => string.IsNullOrWhiteSpace(Text) ? PhoneNumber : Text;
    }
}
