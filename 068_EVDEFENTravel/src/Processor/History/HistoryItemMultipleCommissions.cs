namespace EVDEFEN.Travel.Processor.History
{
    using System.Linq;
    using System.Text;
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using BrivoLio.History;
    using EVDEFEN.Travel.Processor.Commissions;

    /// <summary>
    /// Defines history item for case more than one commission agreement is found.
    /// </summary>
    public class HistoryItemMultipleCommissions : HistoryItemBase
    {
        /// <summary>
        /// Id of history event.
        /// </summary>
        private const int Id = 1071;

        /// <summary>
        /// Class of history item.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMultipleCommissions"/> class.</summary>
        public HistoryItemMultipleCommissions()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Records event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="iataCode">IATA Code.</param>
        /// <param name="carrierCode">Carrier code.</param>
        /// <param name="commissions">Found commissions.</param>
        [System.Obsolete("GdsCommissionAgreement is obsolete. Use method with CarrierRulesSet instead")]
        public static void Record(DataContext context, string iataCode, string carrierCode, GdsCommissionAgreement[] commissions)
        {
            // Obsolete overload. It stores results in Commissions, while the newer overload stores
            // them in Commissions2, so older events stay readable.
            FastRecord(
                context, Id, ItemClass, null, 
                new Data()
                {
                    IataCode = iataCode,
                    CarrierCode = carrierCode,
                    Commissions = commissions
                });
        }

        /// <summary>
        /// Records event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="iataCode">IATA Code.</param>
        /// <param name="carrierCode">Carrier code.</param>
        /// <param name="commissions">Found commissions.</param>
        public static void Record(DataContext context, string iataCode, string carrierCode, CarrierRulesSet[] commissions)
        {
            FastRecord(
                context, Id, ItemClass, null, 
                new Data()
                {
                    IataCode = iataCode,
                    CarrierCode = carrierCode,
                    Commissions2 = commissions
                });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed and does not include the count.
            return $"More than one commission agreement found!.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            // The codes are printed only when not blank. Each found agreement then prints on its
            // own line using its ToString.
            if (!string.IsNullOrWhiteSpace(data.IataCode))
                sb.Append("Iata: ").AppendLine(data.IataCode);

            if (!string.IsNullOrWhiteSpace(data.CarrierCode))
                sb.Append("Carrier code: ").AppendLine(data.CarrierCode);

            if (data.Commissions != null)
            {
                foreach (var comm in data.Commissions)
                {
                    sb.AppendLine(comm.ToString());
                }
            }

            // Normally only one of the two arrays is filled, depending on which Record overload
            // ran. Both are printed if both are present.
            if (data.Commissions2 != null)
            {
                foreach (var comm in data.Commissions2)
                {
                    sb.AppendLine(comm.ToString());
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Class for saving process data.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// IATA Code of agency.
            /// </summary>
            public string IataCode { get; set; }

            /// <summary>
            /// Carrier code.
            /// </summary>
            public string CarrierCode { get; set; }

            /// <summary>
            /// Found commissions.
            /// </summary>
            public GdsCommissionAgreement[] Commissions { get; set; }

            /// <summary>
            /// Found commissions.
            /// </summary>
            public CarrierRulesSet[] Commissions2 { get; set; }
        }
    }
}
