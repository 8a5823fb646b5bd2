using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    /// <summary>
    /// Sends an AMA_TravelOrderReshopRQ to Amadeus and returns the
    /// refund quote – or any other reshop option (change, add, delete) – as a typed
    /// response.
    /// </summary>
    public class Travel_OrderReshopFunction : AmadeusFunctionBase<AMA_TravelOrderReshopRS>
    {
        /// <summary>
        /// Set by ReshopOrderAsync right before CallAsync and read by CallServiceAsync, so one
        /// instance carries one request at a time.
        /// </summary>
        private AMA_TravelOrderReshopRQ _request;

        public Travel_OrderReshopFunction(AmadeusSession session)
           : base("Travel_OrderReshop",
                  GdsFunctionTypeEnum.Update,   // reshop counts as an update, like Travel_OrderPay
                  session,
                  GdsBookingPartEnum.ChangeAllParts)
        {
        }

        protected override Task<AMA_TravelOrderReshopRS> CallServiceAsync(DataContext context)
        {
            if (ASession == null)
                throw new ApplicationException("_session is not AmadeusSession");

            var service = new Travel_Management_Binding
            {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };

            ASession.PrepareHeaders(context, out Session sessionHeader, out TransactionFlowLink link, out AMA_SecurityHostedUser userId);

            return service.Travel_OrderReshopAsync(ASession.SessionSoapClient, _request, sessionHeader, link, userId, GetLogItem(context), null);
        }

        /// <summary>
        /// Null means no errors. A null reply or an empty Items array returns fixed text. Otherwise
        /// every ErrorType7 is formatted and joined with "; ", so two errors give "Code=..., ...;
        /// Code=...".
        /// </summary>
        protected override string GetErrorText(DataContext context, AMA_TravelOrderReshopRS reply)
        {
            if (reply == null)
                return "No reply from web service.";

            if (reply.Items == null || reply.Items.Length == 0)
                return "Empty response from Travel_OrderReshop.";

            // Only ErrorType7 items count. A reply whose Items hold only a response and no errors
            // yields null.
            var allErrors = reply.Items.OfType<ErrorType7>().ToArray();

            return allErrors.Length == 0
                ? null
                : string.Join("; ", allErrors.Select(FormatError));
        }

        /// <summary>
        /// Joins the non-blank fields with ", " in a fixed order. Code, Type, Tag and Owner get
        /// prefixes, while StatusText and DescText go in bare. For example, Code "911" with
        /// DescText "Unable to process" gives "Code=911, Unable to process". If every field is
        /// blank, the result is "Unknown NDC error."
        /// </summary>
        private static string FormatError(ErrorType7 error)
        {
            var parts = new List<string>();

            if (!string.IsNullOrWhiteSpace(error.Code))
                parts.Add("Code=" + error.Code);

            if (!string.IsNullOrWhiteSpace(error.TypeCode))
                parts.Add("Type=" + error.TypeCode);

            if (!string.IsNullOrWhiteSpace(error.StatusText))
                parts.Add(error.StatusText);

            if (!string.IsNullOrWhiteSpace(error.DescText))
                parts.Add(error.DescText);

            if (!string.IsNullOrWhiteSpace(error.TagText))
                parts.Add("Tag=" + error.TagText);

            if (!string.IsNullOrWhiteSpace(error.OwnerName))
                parts.Add("Owner=" + error.OwnerName);

            return parts.Count > 0
                ? string.Join(", ", parts)
                : "Unknown NDC error.";
        }


        /// <summary>
        /// Sends the reshop request and returns a structured refund quote.
        /// Collects desc+id of all ReshopOffers in the response,
        /// then selects the REFUND offer and extracts its financial details.
        /// </summary>
        public async Task<RefundQuoteResult> QuoteRefundAsync(DataContext context, OrderReshopParams reshopParams, CancellationToken ct)
        {
            // Problems with the reply's content come back in Error with IsRefundable false, not as
            // exceptions. Exceptions raised by the call itself still propagate.
            var response = await ReshopOrderAsync(context, reshopParams, ct).ConfigureAwait(false);

            var quote = ParseRefundQuote(response);

            return quote;
        }

        /// <summary>
        /// Each early return sets IsRefundable false and a reason in Error. AllOffers is filled as
        /// soon as offers exist, so it is available even when no REFUND offer is found.
        /// </summary>
        private static RefundQuoteResult ParseRefundQuote(AMA_TravelOrderReshopRS reply)
        {
            var result = new RefundQuoteResult();

            // A null reply, null Items, or Items without a ResponseType2 all end up here. Only the
            // first ResponseType2 is used.
            var response = reply?.Items?.OfType<ResponseType2>().FirstOrDefault();
            if (response == null)
            {
                result.IsRefundable = false;
                result.Error = "No Response element in reply.";
                return result;
            }

            // Currency decimals (for cent → currency conversion)
            var currencyDecimals =
                response.DataLists != null
                    ? GetCurrencyDecimals(response)
                    : new Dictionary<string, int>();

            // Warnings
            if (response.Warning != null && response.Warning.Length > 0)
                result.Warnings = response.Warning
                    .Select(w => w.Code + ": " + w.DescText)
                    .ToArray();

            // --- Structure: ReshopResults > ReshopOffers > ReshopOffer ---
            var offers = response.ReshopResults?.Item as ReshopOffersType;
            // If ReshopResults.Item is some type other than ReshopOffersType, the cast yields null
            // and the method stops here.
            if (offers == null || offers.ReshopOffer == null)
            {
                result.IsRefundable = false;
                result.Error = "No ReshopOffers found in response.";
                return result;
            }

            // Collect ALL offers
            result.AllOffers = offers.ReshopOffer
                .Select(o => (
                    OfferId: o.OfferID,
                    Description: o.Desc?.FirstOrDefault()?.DescText ?? "(no desc)"
                ))
                .ToList();

            // Find the REFUND offer by description text
            var refund = offers.ReshopOffer.FirstOrDefault(
                o => o.Desc != null && o.Desc.Any(d => string.Equals(d.DescText, "REFUND", StringComparison.OrdinalIgnoreCase)));
            // The match is on the whole DescText, ignoring case. "Refund" matches but "REFUND
            // OFFER" does not, and the first matching offer wins.
            if (refund == null)
            {
                result.IsRefundable = false;
                result.Error = "No REFUND offer found among ReshopOffers.";
                return result;
            }

            // OfferId and OfferDescription are set only once a REFUND offer is found.
            result.OfferId = refund.OfferID;
            result.OfferDescription = "REFUND";

            // Sum up financial details from all DeleteOrderItem entries
            if (refund.DeleteOrderItem == null || refund.DeleteOrderItem.Length == 0)
            {
                result.IsRefundable = false;
                result.Error = "REFUND offer has no DeleteOrderItem entries.";
                return result;
            }

            // Amounts in the reply are in minor units. They are summed across every
            // DeleteOrderItem and converted once at the end.
            decimal amountCents = 0;
            decimal penaltyCents = 0;
            decimal feesCents = 0;
            decimal dueCents = 0;
            // Taken from the first item that has an original amount. Other items' currency codes
            // are not compared with it.
            string currency = null;
            // Stays true when no item states the flag, so a missing flag never counts as
            // non-refundable.
            bool allRefundable = true;

            foreach (var item in refund.DeleteOrderItem)
            {
                if (item.OriginalOrderItemDifferential?.Amount != null)
                {
                    amountCents += item.OriginalOrderItemDifferential.Amount.Value;
                    if (currency == null)
                        currency = item.OriginalOrderItemDifferential.Amount.CurCode;
                }
                if (item.PenaltyDifferential?.Amount != null)
                    penaltyCents += item.PenaltyDifferential.Amount.Value;
                if (item.FeesDifferential?.Amount != null)
                    feesCents += item.FeesDifferential.Amount.Value;
                if (item.DifferentialAmountDue?.Amount != null)
                    dueCents += item.DifferentialAmountDue.Amount.Value;

                var taxSummary = item.OriginalOrderItemDifferential?.TaxSummary;
                // Only an explicitly specified false flag clears allRefundable.
                if (taxSummary != null && taxSummary.AllRefundableIndSpecified)
                    if (!taxSummary.AllRefundableInd)
                        allRefundable = false;
            }

            // The decimals come from the response metadata, keyed by currency code. If there is no
            // currency, or the currency is not listed, it falls back to 2. With 2, 12345 becomes
            // 123.45; with 0, 12345 stays 12345.
            int decimals = currency != null && currencyDecimals.TryGetValue(currency, out int dec) ? dec : 2;
            // Math.Pow works in double, but powers of ten at these sizes are exact, so the cast to
            // decimal loses nothing.
            decimal divisor = (decimal)Math.Pow(10, decimals);

            result.Currency       = currency;
            result.OriginalAmount = amountCents / divisor;
            result.PenaltyAmount  = penaltyCents / divisor;
            result.FeesAmount     = feesCents / divisor;
            result.AmountDue      = dueCents / divisor;
            // For example, original 200.00 minus penalty 50.00, fees 10.00 and due 0.00 gives
            // 140.00. The result can be zero or negative, and then IsRefundable is false.
            result.RefundAmount        = result.OriginalAmount - result.PenaltyAmount - result.FeesAmount - result.AmountDue;
            result.AllTaxesRefundable  = allRefundable;
            result.IsRefundable        = result.RefundAmount > 0;

            result.ShoppingResponseId = response.ShoppingResponse?.ShoppingResponseID;
            // The owner comes from the REFUND offer itself, not from the request.
            result.Owner = refund.OwnerCode;

            return result;
        }

        /// <summary>
        /// Extracts the currency → decimal-places mapping from the response metadata.
        /// Used to convert cent amounts into human-readable currency amounts.
        /// </summary>
        private static Dictionary<string, int> GetCurrencyDecimals(ResponseType2 response)
        {
            var map = new Dictionary<string, int>();
            var otherMeta = response.Metadata?.Other;
            if (otherMeta == null) return map;

            foreach (var om in otherMeta)
            {
                if (om.Item is CurrencyMetadatas8 currencyMetas && currencyMetas.CurrencyMetadata != null)
                {
                    foreach (var cm in currencyMetas.CurrencyMetadata)
                    {
                        if (!string.IsNullOrWhiteSpace(cm.MetadataKey) && cm.DecimalsSpecified)
                        {
                            // Entries with a blank key or no Decimals are skipped. A later entry
                            // for the same key overwrites an earlier one.
                            map[cm.MetadataKey] = (int)cm.Decimals;
                        }
                    }
                }
            }
            return map;
        }



        /// <summary>
        /// Builds and sends an AMA_TravelOrderReshopRQ. Does not modify the order
        /// – the reshop call is a read-only quote/option request.
        /// </summary>
        public async Task<AMA_TravelOrderReshopRS> ReshopOrderAsync(
            DataContext context,
            OrderReshopParams reshopParams,
            CancellationToken ct)
        {
            // The order ID goes into OrderItemRefID, and the airline code becomes the carrier of
            // the single booking reference.
            _request = new AMA_TravelOrderReshopRQ
            {
                Party = new PartyType5
                {
                    Sender = new SenderType5
                    {
                        Item = new TravelAgencyType5
                        {
                            AgencyID = "YOUR_AGENCY_ID",
                            PseudoCityID = "YOUR_PSEUDO_CITY_ID"
                        },
                        ItemElementName = ItemChoiceType74.TravelAgencySender
                    }
                },
                Request = new RequestType5

                {
                       OrderItemRefID = reshopParams.OrderID,
                       BookingRef = new[]
                    {
                        new BookingRefType5
                        {
                            BookingID = "",
                            BookingEntity = new BookingEntityType5
                            {
                                Item = new CarrierType6
                                {
                                     AirlineDesigCode = reshopParams.AirlineCode,
                                }
                            }
                        }
                    },
                    UpdateOrder = new UpdateOrderType
                    {
                        Item = new ReshopOrderType
                        {
                            Items = new object[]
                            {
                                new ServiceOrderType
                                {
                                    // Each ID becomes one DeleteOrderItem. A null array makes
                                    // Select throw ArgumentNullException before anything is sent,
                                    // and an empty array sends no delete items.
                                    DeleteOrderItem = reshopParams.OrderItemIds
                                        .Select(x => new DeleteOrderItemType1 { OrderItemRefID = x })
                                        .ToArray()
                                }
                            }
                        }
                    }

                }
            };

            var response = await CallAsync(context, ct).ConfigureAwait(false);

            return response;
        }

        /// <summary>
        /// Holds the parsed refund quote produced by <see cref="QuoteRefundAsync"/>.
        /// </summary>
        public class RefundQuoteResult
        {
            /// <summary>Amadeus ShoppingResponseId from the reshop response.</summary>
            public string ShoppingResponseId { get; set; }

            /// <summary>NDC OwnerCode of the REFUND offer (e.g. "AZ").</summary>
            public string Owner { get; set; }

            /// <summary>True when the computed RefundAmount is present and &gt; 0.</summary>
            public bool IsRefundable { get; set; }

            public string OfferId { get; set; }
            public string OfferDescription { get; set; }

            /// <summary>Sum of the original order item amounts in currency (cents converted).</summary>
            public decimal? OriginalAmount { get; set; }

            /// <summary>Sum of the penalty amounts in currency (cents converted).</summary>
            public decimal? PenaltyAmount { get; set; }

            /// <summary>Sum of the fee amounts in currency (cents converted).</summary>
            public decimal? FeesAmount { get; set; }

            /// <summary>Sum of the differential amounts due in currency (cents converted).</summary>
            public decimal? AmountDue { get; set; }

            /// <summary>Net refund amount in currency: original minus penalty, fees and amount due.</summary>
            public decimal? RefundAmount { get; set; }

            /// <summary>ISO 4217 currency code from the refund amount (e.g. "EUR").</summary>
            public string Currency { get; set; }

            /// <summary>False when any TaxSummary/@AllRefundableInd is present and false.</summary>
            public bool? AllTaxesRefundable { get; set; }

            /// <summary>Business-code warnings supplied under Response.Warning.</summary>
            public string[] Warnings { get; set; }

            /// <summary>Non-null when the response could not be understood (parse failure, empty body, etc.).</summary>
            public string Error { get; set; }

            /// <summary>All ReshopOffers from the response (OfferID + Desc).</summary>
            public List<(string OfferId, string Description)> AllOffers { get; set; }
        }
    }

    /// <summary>Parameters for building the AMA_TravelOrderReshopRQ.</summary>
    public class OrderReshopParams
    {
        /// <summary>
        /// One DeleteOrderItem is sent per entry, and ParseRefundQuote sums the amounts over the
        /// same entries in the reply.
        /// </summary>
        public string[] OrderItemIds { get; set; }
        public string ActionContextText { get; set; }
        /// <summary>
        /// Sent as the request's OrderItemRefID.
        /// </summary>
        public string OrderID { get; set; }
        /// <summary>
        /// Sent as the carrier's airline designator code in the booking reference.
        /// </summary>
        public string AirlineCode { get; set; }
        public TicketDoc[] TicketDocInfo { get; set; }

        // Free-text reason; defaults to a standard customer-request string when not set.
        public string ReasonText { get; set; } = "Customer Request";

        // Update-action tag; defaults to ReshopOrder.
        public string UpdateAction { get; set; } = "ReshopOrder";
    }

    /// <summary>Passenger ticket document reference for a ticket-issued (ET) order.</summary>
    public class TicketDoc
    {
        public string PaxId { get; set; }          // paxID of the passenger on the ticket
        public string TicketDocNbr { get; set; }   // ticket document number
    }
}
