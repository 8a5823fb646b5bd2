/*
 * Runs the NDC order lifecycle on this Amadeus session: creating, paying, ticketing, retrieving,
 * cancelling and reshopping orders. Most public methods create a function object bound to this
 * session and await its call. If the reply is null they throw ApplicationExceptionMultiline with
 * LastAnalyzedError; otherwise they map the reply through the ProcessOrderRs overload chosen by
 * its static type. NdcRetrieveOrderAsync instead returns the raw reply without a null check, and
 * NdcServiceListAsync only logs and returns null.
 */
using System.Threading.Channels;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcOfferPriceUpsellResult;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Amadeus.ProfileManagement.Amadeus;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Fare_MasterPricerTravelBoardSearchFunction;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Travel_OrderRetrieveFunction;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Travel_OrderChangeFunction;
using SoapWebServices.Telvonia.Ndc;
using Amadeus.ProfileManagement.BTP;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
	public partial class AmadeusSession
	{

		/// <summary>
		/// Reads only the order id. The first reply item must be a ResponseType3 with at least one
		/// Order; otherwise OrderId stays null. A null reply throws ArgumentNullException.
		/// </summary>
		static NdcBooking ProcessOrderRs(webservices.amadeus.AMA_TravelOrderViewRS rsOfferPrice)
		{
			if (rsOfferPrice is null)
				throw new ArgumentNullException(nameof(rsOfferPrice));

			NdcBooking result = new NdcBooking();

			if (rsOfferPrice.Items is not null)
			{
				result.OrderId = (rsOfferPrice.Items?.FirstOrDefault() as webservices.amadeus.ResponseType3)?.Order?.FirstOrDefault()?.OrderID;
			}

			return result;
		}

		/// <summary>
		/// Null Items counts as empty. SingleOrDefault throws if the reply holds more than one
		/// OfferPriceRSOtherOffers item. An OtherOffers item without an Offer array throws
		/// ApplicationException; otherwise a new NdcBooking is returned.
		/// </summary>
		static NdcBooking ProcessOrderRs(webservices.amadeus.AMA_TravelOrderCancelRS cancelRs)
		{
			if (cancelRs is null)
				throw new ArgumentNullException(nameof(cancelRs));

			var offers = new List<Offer>();

			var otherOffer = (cancelRs.Items ?? [])
				.OfType<SoapWebServices.Telvonia.Ndc.OfferPriceRSOtherOffers>()
				.SingleOrDefault();

			if (otherOffer is not null)
			{
				if (otherOffer.Offer is null)
					throw new ApplicationException("OfferPriceRS OtherOffer Offer is null");

				foreach (var offer in otherOffer.Offer)
				{
				}
			}

			NdcBooking result = new NdcBooking();

			return result;
		}

		/// <summary>
		/// Applies the same checks as the cancel-reply overload, here to a reshop reply.
		/// </summary>
		static NdcBooking ProcessOrderRs(webservices.amadeus.AMA_TravelOrderReshopRS reshopRs)
		{
			if (reshopRs is null)
				throw new ArgumentNullException(nameof(reshopRs));

			var offers = new List<Offer>();

			var otherOffer = (reshopRs.Items ?? [])
				.OfType<SoapWebServices.Telvonia.Ndc.OfferPriceRSOtherOffers>()
				.SingleOrDefault();

			if (otherOffer is not null)
			{
				if (otherOffer.Offer is null)
					throw new ApplicationException("OfferPriceRS OtherOffer Offer is null");

				foreach (var offer in otherOffer.Offer)
				{
				}
			}

			NdcBooking result = new NdcBooking();

			return result;
		}

		public async Task<NdcServiceListResult?> NdcServiceListAsync(
				DataContext context,
				string orderID,
				string orderOwner,
				GdsPassenger[] gdsPaxes,
				CancellationToken ct,
				string? cardId = null)
		{
			Log.Debug(
					"\n\nNdcServiceListAsync invoked with: OrderID={OrderID}, Value={value}, OrderOwner={OrderOwner},\n" +
					"Passengers={@Paxes}\n",
					orderID, orderOwner, gdsPaxes);
			// Nothing is requested from Amadeus here; after logging, the method returns null.
			return null;
		}

		public async Task<NdcBooking> NdcOrderCreateAsync(
				DataContext context,
				string responseId,
				string offerOwner,
				string offerId,
				NdcOfferItem[] offerItems,
				GdsPassenger[] gdsPaxes,
				PhoneInfo[] phonesInfo,
				EmailInfo[] emailsInfo,
				CancellationToken ct,
				string? cardId)
		{
			Log.Debug(
					"\n\nNdcOrderCreateAsync invoked with:\n\n" +
					"offerOfferId={@offerId},\n\n" +
					"Passengers={@Paxes}",
					offerId, gdsPaxes);

			// Expands each offer item into one entry per passenger reference, so each passenger is
			// sent on its own. For example, an item with PaxRefs ["PAX1", "PAX2"] gives two
			// entries, each with one reference and a count of 1. Items typed INF are filtered out
			// before this expansion.
			List<NdcOfferItemPaxes> offerItemPaxes = new List<NdcOfferItemPaxes>();
			foreach (var oi in offerItems.Where(x => x.PaxType != "INF"))
			{
				var toAdd = oi.PaxRefs.Select(pax =>
					new NdcOfferItemPaxes()
					{
						OfferItemID = oi.OfferItemID,
						PaxRefs = oi.PaxType == "INF" ? ["P" + NormalizePaxRef(gdsPaxes.First(p => p.IsInfant).ParentIndex), pax] : [pax],
						PaxCount = oi.PaxType == "INF" ? 2 : 1,
						PaxType = oi.PaxType // -->> Used to identify discouts of INF pax
					}).ToList();
				offerItemPaxes.AddRange(toAdd);
			}

			// Packs the offer id, owner and per-passenger item references into one tuple, which
			// becomes the only combined offer in the create request.
			var combiOffer = (OfferID: offerId, OfferOwner: offerOwner, OfferItemPaxes: offerItemPaxes.Select(x => new OfferItemPaxes { OfferItemID = x.OfferItemID, PaxRefs = x.PaxRefs }).ToArray());

			Travel_OrderCreateFunction func = new(this);
			// The create reply is an order view, so mapping it fills only OrderId in the returned
			// booking.
			webservices.amadeus.AMA_TravelOrderViewRS? reply = await func.AmadeusOrderCreateAsync(context, responseId, [combiOffer], gdsPaxes, ct, false, cardId).ConfigureAwait(false);

			if (reply is null)
				throw new ApplicationExceptionMultiline("NdcOfferPriceAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			NdcBooking result = ProcessOrderRs(reply);

			return result;
		}

		/// <summary>
		/// Drops one leading 'T' from a passenger reference, so "T2" becomes "2" and "2" is left as
		/// it is.
		/// </summary>
		static string NormalizePaxRef(string paxRef)
		{
			return paxRef.StartsWith('T') ? paxRef[1..] : paxRef;
		}

		public async Task<object> NdcOrderPayAsync(
				DataContext context,
				string bookingResultId,
				string ownerCode,
				GdsPaymentInfo gdsPaymentInfo,
				string email,
				string phone,
				List<string> orderItems,
				CancellationToken ct)
		{


			Travel_OrderPayFunction func = new(this);

			// Only PaymentType "CC" selects a credit card and copies the card and billing details.
			// Any other value, including null, is sent as cash with no card. A missing amount is
			// sent as 0 in the given currency.
			OrderPaymentRequest req = new OrderPaymentRequest()
			{
				OrderID = bookingResultId,
				OrderItemIDs = orderItems,
				OwnerCode = ownerCode,
				PaymentMethod = gdsPaymentInfo.PaymentType == "CC" ? Function.PaymentMethodType.CreditCard : Function.PaymentMethodType.Cash,
				CreditCard = gdsPaymentInfo.PaymentType == "CC" ? new CreditCardInfo()
				{
					CardNumber = gdsPaymentInfo.CardNumber,
					CardTypeCode = gdsPaymentInfo.CardType,
					ExpiryDate = gdsPaymentInfo.Expiry,
					CVV = gdsPaymentInfo.SecurityCode,
					CardHolderName = gdsPaymentInfo.CardHolder,
					BillingCity = gdsPaymentInfo.BillingCity,
					BillingCountry = gdsPaymentInfo.BillingCountry,
					BillingPostal = gdsPaymentInfo.BillingPostal,
					BillingStreet = gdsPaymentInfo.BillingAddress,
				} : null,
				Amount = (gdsPaymentInfo.Amount.Amount ?? 0),
				Currency = gdsPaymentInfo.Amount.Currency,
			};

			webservices.amadeus.AMA_TravelOrderViewRS? reply = await func.OrderPayAsync(context, req, ct).ConfigureAwait(false);

			if (reply is null)
				throw new ApplicationExceptionMultiline("NdcOfferPriceAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			// The pay reply is an order view, so the returned NdcBooking carries the order id from
			// the reply.
			NdcBooking result = ProcessOrderRs(reply);
			return result;
		}

		public async Task<object> NdcIssueTicketAsync(
				DataContext context,
				TicketingRequest ticketInfo,
				CancellationToken ct)
		{
			Travel_OrderChangeFunction func = new(this);

			webservices.amadeus.AMA_TravelOrderViewRS? reply = await func.IssueTicketsAsync(context, ticketInfo, ct).ConfigureAwait(false);
			if (reply is null)
				throw new ApplicationExceptionMultiline("NdcOfferPriceAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			// This API does nt return the updated order.
			bool result = true;
			// A non-null reply counts as success, so the caller gets the boxed value true instead
			// of a booking.
			return result;
		}

		public async Task<object> NdcCancelOrderAsync(
				DataContext context,
				CancelOrderRequest req,
				CancellationToken ct)
		{
			Travel_OrderCancelFunction func = new(this);

			// The ProcessOrderRs overload used below depends on the static type that
			// CancelOrderAsync returns, and the booking is handed back as object.
			var answer = await func.CancelOrderAsync(context, req, ct).ConfigureAwait(false);
			if (answer is null)
				throw new ApplicationExceptionMultiline("NdcCancelOrderAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			NdcBooking result = ProcessOrderRs(answer);

			return result;
		}
		public async Task<webservices.amadeus.AMA_TravelOrderViewRS?> NdcRetrieveOrderAsync(
			DataContext context,
			string pnr,
			string orderId,
			CancellationToken ct)
		{
			// The owner code comes from the session's GDS type. A null pnr or order id is sent as
			// an empty string.
			var req = new RetrieveOrderRequest
			{
				OwnerCode = GDSType.ToCode(),
				Pnr = pnr ?? "",
				OrderID = orderId ?? "",
			};

			Travel_OrderRetrieveFunction func = new(this);
			webservices.amadeus.AMA_TravelOrderViewRS? reply = await func.RetrieveOrderAsync(context, req, ct).ConfigureAwait(false);
			// The reply is returned unmapped and may be null; unlike the other methods, no
			// exception is raised here.
			return reply;

		}

		public async Task<object> NdcCancelRefundedOrderAsync(
			DataContext context, CancelOrderRequest req,
			CancellationToken ct)
		{
			// Follows the same flow as NdcCancelOrderAsync but calls CancelRefundedOrderAsync on
			// the cancel function.
			Travel_OrderCancelFunction func = new(this);

			var answer = await func.CancelRefundedOrderAsync(context, req, ct).ConfigureAwait(false);
			if (answer is null)
				throw new ApplicationExceptionMultiline("NdcCancelOrderAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			NdcBooking result = ProcessOrderRs(answer);

			return result;
		}

		public async Task<object> NdcVoidOrderAsync(
			DataContext context,
			OrderReshopParams orderReshopParams,
			CancellationToken ct)
		{
			// Voiding is done as a reshop with the caller's parameters, and the reply is mapped by
			// the reshop overload.
			Travel_OrderReshopFunction func = new(this);

			var answer = await func.ReshopOrderAsync(context, orderReshopParams, ct).ConfigureAwait(false);
			if (answer is null)
				throw new ApplicationExceptionMultiline("NdcVoidOrderAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			NdcBooking result = ProcessOrderRs(answer);

			return result;
		}

		public async Task<object> NdcRefundOrderAsync(
			DataContext context,
			string bookingResultId,
			CancellationToken ct)
		{
			Travel_OrderReshopFunction func = new(this);

			// Refunding also goes through reshop, but with a default-constructed OrderReshopParams
			// instead of caller-supplied values.
			var answer = await func.ReshopOrderAsync(context, new OrderReshopParams(), ct).ConfigureAwait(false);
			if (answer is null)
				throw new ApplicationExceptionMultiline("NdcRefundOrderAsync returned with null result, Error: " + Environment.NewLine + LastAnalyzedError?.ErrorMsg);

			NdcBooking result = ProcessOrderRs(answer);

			return result;
		}
	}
}
