/*
 * Records and renders an info-level history event for the case where no commission rule is found
 * for an IATA code and carrier. Record stores the codes and the rule selection type without a GDS
 * session. ShowTitle and ShowDetails read the same Data back to build a title, which names the
 * carrier when a payload exists, and a short list of the values that were supplied.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Travel.Processor.Tax;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemNotFoundCommission : HistoryItemBase
    {
        private const int Id = 1093;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemNotFoundCommission()
            :base(Id, ItemClass)
        {
        }

        /// <summary>
        /// selectType defaults to First when the caller omits it. The session argument to
        /// FastRecord is null because this event is not tied to a GDS session.
        /// </summary>
        public static void Record(DataContext context, string iataCode, string carrierCode, RuleSelectTypeEnum selectType = RuleSelectTypeEnum.First)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    IataCode = iataCode,
                    CarrierCode = carrierCode,
                    SelectType = selectType
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            // If no payload can be read, this falls back to a generic title with no carrier.
            if (data == null)
                return "Not found commission with rule.";
            
            // For carrier code "XY" the title is "Not found commission with rule for XY carrier."
            return "Not found commission with rule for " + data.CarrierCode + " carrier.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            // Returns null, not an empty string, when no payload is available.
            if (data == null)
                return null;
            
            StringBuilder sb = new StringBuilder();

            // Blank or whitespace codes are left out, so the details may contain only the
            // selection-type line.
            if (!string.IsNullOrWhiteSpace(data.IataCode))
                sb.Append("Iata: ").AppendLine(data.IataCode);

            if (!string.IsNullOrWhiteSpace(data.CarrierCode))
                sb.Append("Carrier code: ").AppendLine(data.CarrierCode);

            // SelectType is nullable in Data, so GetValueOrDefault supplies the enum's default
            // value when it is missing before it is formatted with ToHumanString.
            sb.Append("Rule selection type: ").AppendLine(data.SelectType.GetValueOrDefault().ToHumanString());
          
            return sb.ToString();
        }

        public class Data
        {
            public string IataCode { get; set; }
            
            public string CarrierCode { get; set; }
            
            /// <summary>
            /// Nullable, although Record always sets it. ShowDetails handles a null value by
            /// falling back to the enum default.
            /// </summary>
            public RuleSelectTypeEnum? SelectType { get; set; }
        }
    }
}
