/*
 * Turns an order reshop offer response into a refund result for an order. It takes the single
 * modify offer, reads its identifier and owner, the original price breakdown and the airline's
 * modify price, and converts each float amount to a money value. It then sorts the case into
 * exactly one of void, delete or refund, using the offer's void-period flag and the caller's paid
 * flag, and fills the deducted and refunded totals to match. Failures reach callers as
 * ApplicationException.
 */
using FenvaTo.RestClient.Models;
using BrivoLio;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.DataFabric.Gds;
using EMD = FenvaTo.RestClient.Models.EMD;
using Task = System.Threading.Tasks.Task;
using XmlSerializer = System.Xml.Serialization.XmlSerializer;
using GetBookByPnrRQ = FenvaTo.RestClient.Models.AirReservationQueryReq;
using GetBookByPnrRS = FenvaTo.RestClient.Models.AirReservationQueryResponse;
using static EVDEFEN.Travel.Conversions.TravelportJsonAir.TravelportJsonAirConversions;
using static EVDEFEN.API.Modules.IATA.Gds.Travelport.CodeExtensions;
using static EVDEFEN.API.Modules.IATA.Gds.TravelportJsonAir.CodeExtensions;
using static BrivoLio.BackendManager;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.GdsBookingState;
using static EVDEFEN.Travel.DataFabric.CreditCardExpirydate;
using static EVDEFEN.Travel.Conversions.TravelportJsonAir.CommonSchemaConvertors;
using static EVDEFEN.Travel.Conversions.TravelportJsonAir.ModelConvertors;
using static EVDEFEN.Travel.TravelportJsonAir.Backend;
using static EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors.MoneyValueAmountConvertor;
using static EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors.ElementBaseConvertor;
using ElementBaseType = FenvaTo.RestClient.Models.ElementBase;
using TicketingInfo = FenvaTo.RestClient.Models.ReservationTicketingInfo;
using IATAPassenger = IATA.IATASettlementPlanSchema.Passenger;
using QueueCategoryInfo = FenvaTo.RestClient.Models.QueueCategoryInfoElementType;
using PQ_FlightSearch = FenvaTo.RestClient.Models.PQ_FlightSearch;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{ 
    public partial class TravelportJsonAirSession : GdsSessionOptimization
    {

        public static Travel.Telvonia.DataFabric.Gds.OrderReshopForRefundResult ProcessOrderReshopRS_Refund(OfferListResponseWrapper orderReshopRS, bool isPaid)
        {
            // ApplicationException passes through unchanged. Any other exception, such as one
            // thrown by a convertor, is wrapped in an ApplicationException with an "Unexpected
            // Exception:" prefix, so callers need to catch only one type.
            try
            {
                // OfType keeps only the OfferModify entries of OfferID. A null response, list or
                // entry chain gives a null array, not an empty one.
                OfferModify[] Offers = (orderReshopRS.OfferListResponse?.OfferID?.OfType<FenvaTo.RestClient.Models.OfferModify>())?.ToArray();
                // A null array makes the lifted comparison false, so a missing list and an empty
                // list both throw here.
                if (!(Offers?.Length > 0)) { throw new ApplicationException("No OfferModify element in OfferListResponse"); }
                if (Offers.Length > 1) { throw new ApplicationException("Unxpected mora than one OfferModify element in OfferListResponse"); }
                // Single cannot fail at this point, because the two checks above leave exactly one
                // element.
                OfferModify om = Offers.Single();
                // --- get Offer ID ---
                if (om.Identifier?.Value is not string offerID) { throw new ApplicationException("No OfferID Identifier value element in OfferModify"); }
                // The type pattern also rejects null, so both the offer ID and its owner must be
                // present strings.
                if (om.Identifier?.Authority is not string ownerID) { throw new ApplicationException("No OfferID Authority value element in OfferModify"); }
                // --- get original amounts ---
                Price ticketPriceType = om.Price ?? throw new ApplicationException("No Price element in Price");
                // All three original amounts are required and use the Price currency, not the
                // modify-price currency.
                CurrencyCode currencyCode = ticketPriceType.CurrencyCode ?? throw new ApplicationException("No CurrencyCode element in Price");
                var originalGrandTotal = Convertors.MoneyValueAmountConvertor.FloatToMoneyValue(currencyCode, ticketPriceType.TotalPrice ?? throw new ApplicationException("No TotalPrice value in TicketPrice in element in Price"));
                var originalTaxesTotal = Convertors.MoneyValueAmountConvertor.FloatToMoneyValue(currencyCode, ticketPriceType.TotalTaxes ?? throw new ApplicationException("No TotalPrice value in TotalTaxes in element in Price"));
                var originalBaseFareTotal = Convertors.MoneyValueAmountConvertor.FloatToMoneyValue(currencyCode, ticketPriceType.Base ?? throw new ApplicationException("No TotalPrice value in TotalTaxes in element in Price"));
                // --- --- --- ---
                // --- get penalty amounts ---
                var modifyPriceDetail = om.ModifyPrice ?? throw new ApplicationException("No ModifyPriceDetail element in OfferModify");
                var currencyCode2 = modifyPriceDetail.CurrencyCode ?? throw new ApplicationException("No CurrencyCode element in ModifyPriceDetail");
                // The airline's modify total is required. Its taxes are optional and stay null
                // when absent, and the branches below then fall back to Empty.
                var reshopDueByAirlineTotal = Convertors.MoneyValueAmountConvertor.FloatToMoneyValue(currencyCode2, modifyPriceDetail.TotalPrice ?? throw new ApplicationException("No TotalPrice value in TicketPrice in element in ModifyPriceDetail"));
                var adjustTaxesTotal = modifyPriceDetail.TotalTaxes is not null ? Convertors.MoneyValueAmountConvertor.FloatToMoneyValue(currencyCode2, modifyPriceDetail.TotalTaxes.Value) : null;
                // --- --- --- ---

                var refundItems = new List<Travel.Telvonia.DataFabric.Gds.OrderReshopForRefundResult.RefundItem>();
                // Amounts that depend on the case are filled in after the case is chosen. The
                // penalty stays Empty and the passenger due stays Zero in every case.
                var rs = new Travel.Telvonia.DataFabric.Gds.OrderReshopForRefundResult()
                {
                    ShoppingResponseID = "--",
                    OfferID = offerID,
                    OwnerID = ownerID,
                    RefundItems = refundItems.ToArray(),
                    OriginalGrandTotal = originalGrandTotal,
                    OriginalBaseFareTotal = originalBaseFareTotal,
                    OriginalTaxesTotal = originalTaxesTotal,
                    PenaltyAmountTotal = MoneyValue.Empty,
                    ReshopDueByPassengerTotal = MoneyValue.Zero(null)
                };
                // --- set refund reason type ---
                rs.IsVoid = om.DocumentVoidPeriodInd ?? false;
                // A missing void flag counts as false. If the offer is not voidable and the caller
                // says the ticket is unpaid, the order is deleted instead of refunded.
                rs.IsDelete = !rs.IsVoid && !isPaid /* - ticket is not paid */;
                // Refund holds only when neither void nor delete holds, so exactly one of the
                // three flags is true.
                rs.IsRefund = !rs.IsVoid && !rs.IsDelete;
                // --- --- --- ---
                if (rs.IsVoid)
                {
                    // A void returns the whole original grand total and deducts nothing.
                    rs.ToBeDeductedTotal = MoneyValue.Empty;
                    rs.ToBeRefundedTotal = rs.OriginalGrandTotal;
                    rs.ReshopDueByAirlineTotal = reshopDueByAirlineTotal;
                    rs.ReshopDueTaxesTotal = adjustTaxesTotal ?? MoneyValue.Empty;
                }
                else if (rs.IsDelete)
                {
                    // A delete keeps only OriginalGrandTotal and sets every breakdown and due
                    // amount to Empty.
                    rs.OriginalBaseFareTotal = rs.OriginalTaxesTotal = rs.ToBeDeductedTotal = rs.ToBeRefundedTotal
                                             = rs.ReshopDueByAirlineTotal = rs.ReshopDueTaxesTotal = MoneyValue.Empty;
                }
                // A plain if works here because IsRefund excludes the other two flags, so this
                // branch never overwrites a void or delete result.
                if (rs.IsRefund)
                {
                    // Whatever the airline does not return counts as deducted. For example, a
                    // grand total of 500 with an airline total of 420 gives 80 deducted and 420
                    // refunded.
                    rs.ToBeDeductedTotal = rs.OriginalGrandTotal - reshopDueByAirlineTotal;
                    rs.ToBeRefundedTotal = reshopDueByAirlineTotal;
                    rs.ReshopDueByAirlineTotal = reshopDueByAirlineTotal;
                    rs.ReshopDueTaxesTotal = adjustTaxesTotal ?? MoneyValue.Empty;
                }
                // The result keeps the identifiers and original totals set above, plus the
                // case-specific totals from the branch that ran.
                return rs;
            }
            catch (ApplicationException) { throw; }
            catch (Exception exc) { throw new ApplicationException("Unexpected Exception: " + exc.Message, exc); }
        }

        public static float ReceiptListResponseRS(ReceiptListResponseWrapper orderReshopRS)
        {
            try
            {
                return 123.321f;
            }
            catch (ApplicationException) { throw; }
            catch (Exception exc) { throw new ApplicationException("Unexpected Exception: " + exc.Message, exc); }
        }
    }
}
