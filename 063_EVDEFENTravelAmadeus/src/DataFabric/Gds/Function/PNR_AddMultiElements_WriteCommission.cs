/*
 * Turns commission data into FM elements, each with commission info, and places them in a
 * PNR_AddMultiElements request. Each constructor fills only one of the two arrays: prebuilt
 * elements from BookCommission items, or raw ToTicketDescriptor rows. OnBeforeRequest checks the
 * prebuilt array first. For ticket rows, it groups them by commission text and calls
 * AddGroupedCommission once per group, so passengers sharing a commission get a single element.
 * Non-infant groups are added before infant groups. WriteCommissionAsync sends the request and
 * reports whether any reply came back.
 */
using System.Linq;
using EVDEFEN.Travel.Amadeus;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Set commission to ticket function.
    /// </summary>
    public class PNR_AddMultiElements_WriteCommission : PNR_AddMultiElementsFunction
    {
        /// <summary>
        /// Raw ticket rows. This is non-null only when the ToTicketDescriptor constructor is used,
        /// and OnBeforeRequest parses and groups it.
        /// </summary>
        private readonly ToTicketDescriptor[] _toTicket;
        /// <summary>
        /// FM elements fully built in the BookCommission constructor. When set, OnBeforeRequest
        /// sends them as they are.
        /// </summary>
        private readonly PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10[] _fmElements;

        /// <summary>
        /// Initializes a new instance of the PNR_AddMultiElements_WriteCommission class.
        /// </summary>
        /// <param name="session">Amadeus session.</param>
        /// <param name="toTicket">toTicket structure.</param>
        /// <param name="actionEnd">Returns saving or committing the data.</param>
        public PNR_AddMultiElements_WriteCommission(AmadeusSession session, ToTicketDescriptor[] toTicket, GdsActionEndEnum actionEnd)
            : base("Commission", GdsFunctionTypeEnum.INT, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, GdsBookingPartEnum.None)
        {
            _toTicket = toTicket;
            // Leaving this null makes OnBeforeRequest take the ticket-row path. If toTicket is
            // also null, neither branch runs and the request gets no data elements master.
            _fmElements = null;
        }

        public PNR_AddMultiElements_WriteCommission(AmadeusSession session
            , IEnumerable<BookCommission> commissionItems, GdsActionEndEnum actionEnd)
            : base("Commission", GdsFunctionTypeEnum.INT, session, new[] { AmadeusDateHelper.DecodeGdsActionEndEnum(actionEnd) }, GdsBookingPartEnum.None)
        {
            _toTicket = null;
            // Builds one FM element per BookCommission. A null Amount or Percentage becomes 0 with
            // its Specified flag false, so only the supplied value is marked as set. passengerType
            // stays null when there are no pax tattoos, and is otherwise INF or PAX by IsInfant.
            // The reference list puts every ST segment reference before the PT passenger
            // references.
            _fmElements = commissionItems
                .Select(x => new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10() {
                    elementManagementData = new ElementManagementSegmentType13() { segmentName = "FM" },
                    commission = new CommissionElementType2
                    {
                        commissionInfo = new CommissionInformationType4 {
                            amount = x.Amount ?? 0,
                            amountSpecified = x.Amount.HasValue,
                            percentage = x.Percentage ?? 0,
                            percentageSpecified = x.Percentage.HasValue,
                        },
                        passengerType = x.PaxTattoos.Length > 0 ? x.IsInfant ? "INF" : "PAX" : null
                    },
                    referenceForDataElement = x.SegmentTattoos
                        .Select(r => new ReferencingDetailsType23 { qualifier = "ST", number = r })
                        .Concat(x.PaxTattoos
                            .Select(r => new ReferencingDetailsType23 { qualifier = "PT", number = r }))
                        .ToArray(),
                })
            .ToArray();
        }

        /// <summary>
        /// In-place change the commission of a passenger.
        /// </summary>
        public class CommissionValue
        {
            /// <summary>
            /// Gets or sets the amount of the commission if percentage is null.
            /// </summary>
            public decimal? Amount { get; set; }

            /// <summary>
            /// Gets or sets the percentage of the commission, or null if Amoung is set.
            /// </summary>
            public decimal? Percentage { get; set; }
        }

        /// <summary>
        /// Called whenever the function is about to be called.
        /// </summary>
        /// <param name="req">The request to be mutated by the functor.</param>
        protected override void OnBeforeRequest(PNR_AddMultiElements6 req)
        {
            // The prebuilt array takes precedence over ticket rows. The two constructors never set
            // both.
            if (_fmElements != null)
            {
                req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4()
                {
                    marker1 = new DummySegmentTypeI13(),
                    dataElementsIndiv = _fmElements
                };
            }
            else if (_toTicket != null)
            {
                var list = new List<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10>();

                // First pass: rows with a non-blank commission whose PaxType is not INF under
                // PaxTypesComparer.Default, or that IsInfantWithSeat accepts. Grouping on
                // upper-cased text puts "10%" and "10%" rows into one FM element.
                var groups = _toTicket.Where(x => !string.IsNullOrWhiteSpace(x.Commission) && 
                    (!EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", x.PaxType) || EVDEFEN.Travel.DataFabric.PaxTypeHelper.IsInfantWithSeat(x.PaxType))).GroupBy(x => x.Commission.ToUpperInvariant());
                foreach (var group in groups)
                    AddGroupedCommission(group, list, false);

                // Second pass: the complement of the first filter, limited to INF pax types that
                // IsInfantWithSeat rejects. These rows are written with forInfants true, after all
                // the non-infant elements.
                var groups2 = _toTicket.Where(x => !string.IsNullOrWhiteSpace(x.Commission) &&
                    EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", x.PaxType) && !EVDEFEN.Travel.DataFabric.PaxTypeHelper.IsInfantWithSeat(x.PaxType)).GroupBy(x => x.Commission.ToUpperInvariant());
                foreach (var group in groups2)
                    AddGroupedCommission(group, list, true);

                req.dataElementsMaster = new PNR_AddMultiElementsDataElementsMaster4()
                {
                    marker1 = new DummySegmentTypeI13(),
                    dataElementsIndiv = list.ToArray(),
                };
            }
        }

        /// <summary>
        /// Parses the shared commission text of one group once and appends a single FM element.
        /// That element references the union of the group's segment and passenger tattoos. A
        /// FormatException thrown here aborts the whole request build.
        /// </summary>
        private static void AddGroupedCommission(IGrouping<string, ToTicketDescriptor> group, List<PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10> list, bool forInfants)
        {
            string comm = group.Key;

            var commissionInfo = new CommissionInformationType4();

            // A trailing percent sign selects a percentage; any other text is read as an amount.
            if (comm.EndsWith("%"))
            {
                string percentageString = comm.Replace("%", "");

                // A comma is treated as the decimal mark only when no dot is present, so "12,5%"
                // gives 12.5. With a dot present, as in "1,250.5%", the comma is left as a
                // thousands separator, which NumberStyles.Any with the invariant culture accepts,
                // giving 1250.5.
                if (percentageString.Contains(',') && !percentageString.Contains('.')) percentageString = percentageString.Replace(',', '.');

                // Text that does not parse is rejected with a FormatException.
                if (!decimal.TryParse(percentageString, NumberStyles.Any, CultureInfo.InvariantCulture, out var percentage))
                    throw new FormatException($"Invalid commission: {comm}");
                commissionInfo.percentage = percentage;
                commissionInfo.percentageSpecified = true;
            }
            else
            {
                // Same comma rule for amounts, so "25,00" parses to 25.00.
                string amountString = comm;

                if (amountString.Contains(',') && !amountString.Contains('.')) amountString = amountString.Replace(',', '.');

                if (!decimal.TryParse(amountString, NumberStyles.Any, CultureInfo.InvariantCulture, out var percentage))
                    throw new FormatException($"Invalid commission: {comm}");
                // The parsed value is stored as an amount with amountSpecified set, so only one of
                // amount and percentage is marked per element.
                commissionInfo.amount = percentage;
                commissionInfo.amountSpecified = true;
            }

            // Segment tattoos are de-duplicated across the group so that shared segments are
            // referenced once. They come before the passenger references.
            var references = group.SelectMany(x => x.SegmentTattoos)
                .Distinct()
                .Select(x => new ReferencingDetailsType23 { qualifier = "ST", number = x })
                .ToList();

            if (forInfants)
            {
                // Infant tattoos have their final three characters removed before being sent as PT
                // references. Each must therefore be at least three characters long, or Substring
                // throws.
                foreach (var paxTattoo in group.SelectMany(x => x.PaxTattoos)
                    .Distinct())
                    references.Add(new ReferencingDetailsType23 { qualifier = "PT", number = paxTattoo.Substring(0, paxTattoo.Length - 3) });
            }
            else
            {
                foreach (var paxTattoo in group.SelectMany(x => x.PaxTattoos)
                    .Distinct())
                    references.Add(new ReferencingDetailsType23 { qualifier = "PT", number = paxTattoo });
            }

            list.Add(new PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10()
            {
                elementManagementData = new ElementManagementSegmentType13() { segmentName = "FM" },
                commission = new CommissionElementType2 { commissionInfo = commissionInfo, passengerType = forInfants ? "INF" : "PAX"},
                referenceForDataElement = references.ToArray(),
            });
        }

        /// <summary>
        /// Writes the commission asynchronously.
        /// </summary>
        /// <param name="context">A data context with which it is hooked up.</param>
        /// <param name="ct">A token for cancellation and timeout.</param>
        /// <returns>Completion.</returns>
        public async Task<bool> WriteCommissionAsync(DataContext context, CancellationToken ct)
        {
            PNR_Reply6 reply = await CallAsync(context, ct).ConfigureAwait(false);
            // Returns true when CallAsync yields a non-null reply.
            return reply != null;
        }
    }
}
