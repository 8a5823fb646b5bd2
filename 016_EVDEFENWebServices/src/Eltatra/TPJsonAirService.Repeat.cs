/*
 * Serves an external booking API by turning request models into calls on a Travelport JSON air
 * session. It covers offer search, upsell pricing, order creation, payment and a two-step
 * cancellation. Each public method first gets a session through GetSession, using the request's
 * GDS and PCC, or the stored booking's GDS and home PCC when cancelling. The session is disposed
 * when the method ends. Two helpers convert passenger DTOs, numbering non-infants T1, T2 and
 * attaching each infant to the non-infant before it. Session failures, null results and errors
 * from search and payment surface as EltatraApiException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MoreLinq.Extensions;
using Serilog;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models.Eltatra;
using Utils = BelbeRix.Web.Utils;

namespace EVDEFEN.Web.Services.Eltatra;

public static class TPJsonAirService
{
	/// <summary>
	/// Wait timeout handed to GetOrCreateOpenedSessionAsync when acquiring an opened session.
	/// </summary>
	private const int WaitTimeoutMs = 2000;

	public static async Task<NdcAirShoppingResult> GetOffers(DataContext context, GdsEnum gds, OffersModel model, CancellationToken ct)
	{
		GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);

		// Codes may be separated by spaces or commas, so "LH, AF" gives LH and AF with empty
		// pieces dropped. A blank value gives null, so no preferred airline is passed.
		string[] carrierCodes = !string.IsNullOrWhiteSpace(model.CarrierCode)
			? model.CarrierCode.Split([' ', ','], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
			: null;

		// The session is disposed after the search completes, and also when the exception thrown
		// in the catch leaves the method.
		await using TravelportJsonAirSession session = await GetSession(context, gds, model.Pcc, ct);

		try
		{
			return await session.AirCreateAirSearchAsync(context, model.Flights, gdsPaxes, ct, keepBestPricings: model.BestPricing, cabinClass: model.CabinClass,
				baggage: model.Baggage, priceType: model.PriceType, preferredAirlineCodes: carrierCodes);
		}
		catch (Exception e)
		{
			// Search failures are logged with GDS and PCC, then rethrown carrying the text from
			// GetOriginalExceptionMessageWithTextWrapping and the failed call's name.
			Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
			string error = Utils.GetOriginalExceptionMessageWithTextWrapping(e);
			throw new EltatraApiException("Unable to get offers", error, nameof(TravelportJsonAirSession.AirCreateAirSearchAsync));
		}
	}

	public static async Task<GdsBooking> AddPayment(DataContext context, GdsEnum gds, PaymentAddModel model, CancellationToken ct)
	{
		await using TravelportJsonAirSession session = await GetSession(context, gds, model.Pcc, ct);

		GdsBooking order;
		try
		{
			string cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;
			order = await session.NdcOrderCashPaymentAsync(context, model.Pcc, model.PNR, cardId: cardId, ct: ct);
		}
		catch (UnconfirmedAncillariesException e)
		{
			// This handler precedes the general one so that the exception's Booking travels on in
			// NdcPaymentException. Every other failure becomes EltatraApiException.
			Log.ForContext<TravelportJsonAirSession>().Error(e, "Unable to pay TPJsonAir order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
			string error = Utils.GetOriginalExceptionMessageWithTextWrapping(e);
			throw new NdcPaymentException("Unable to pay order", error, nameof(TravelportJsonAirSession.NdcOrderCashPaymentAsync), e.Booking);
		}
		catch (Exception e)
		{
			Log.ForContext<TravelportJsonAirSession>().Error(e, "Unable to pay TPJsonAir order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
			string error = Utils.GetOriginalExceptionMessageWithTextWrapping(e);
			throw new EltatraApiException("Unable to pay order", error, nameof(TravelportJsonAirSession.NdcOrderCashPaymentAsync));
		}

		// A null order from a call that did not throw still counts as a failure.
		if (order == null)
			throw new EltatraApiException("Unable to pay order: NdcOrderCashPaymentAsync returns null.", null, nameof(TravelportJsonAirSession.NdcOrderCashPaymentAsync));

		return order;
	}

	public static async Task<NdcOfferPriceUpsellResult> GetUpSellPrices(GdsEnum gds, OfferPriceModel model, DataContext context, CancellationToken ct)
	{
		// Passengers go through the contact helper. Each trip offer becomes an (id, owner,
		// passenger items) tuple, in request order.
		var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);
		(string offerId, string offerOwner, NdcOfferItemPaxes[] offerPaxes)[] combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, dto.OfferPaxes)).ToArray();

		await using TravelportJsonAirSession session = await GetSession(context, gds, model.Pcc, ct);

		string cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;
		NdcOfferPriceUpsellResult userSelectedPricing = await session.NdcOfferPriceUpsellAsync(context, model.ResponseId, combiOffers, gdsPaxes, ct, cardId);

		if (userSelectedPricing == null)
			throw new EltatraApiException("Unable to get offer UpSell prices: NdcOfferPriceUpsellAsync returns null.", null, nameof(TravelportJsonAirSession.NdcOfferPriceUpsellAsync));

		return userSelectedPricing;
	}

	private static (GdsPassenger[] passengers, PhoneInfo[] phones, EmailInfo[] emails) GetGdsPassengersWithEmailsAndPhones(GdsPassengerDto[] paxes)
	{
		List<GdsPassenger> gdsPaxes = [];
		List<PhoneInfo> phones = [];
		List<EmailInfo> emails = [];

		int paxIndexBase = 1;

		paxes.ForEach((pax) =>
		{
			// Non-infants take the next number, and infants reuse the previous one with a .1
			// suffix. For example, ADT, INF, CHD gives T1, T1.1 and T2. An infant listed first
			// gets T0.1, because no number has been used yet.
			string paxRef = pax.OriginalPaxType != "INF" ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";

			GdsPassenger gdsPax = new(null, paxRef)
			{
				OriginalPaxType = pax.OriginalPaxType,
				FirstName = pax.FirstName,
				LastName = pax.LastName,
				DateOfBirth = pax.BirthdayUtc,
				PersonInfo = GetGdsPersonInfo(pax)
			};

			PhoneInfo phoneInfo = new()
			{
				PaxRef = paxRef,
				PhoneNumber = pax.Phone,
				PhoneType = PhoneTypeEnum.ContactPhone,
				Text = "Phone number",
				SourceType = "Human fantasy"
			};

			EmailInfo emailInfo = new(pax.Email, string.Empty, string.Empty, EmailInfoSourceEnum.Note)
			{
				PaxRef = paxRef
			};
			// ParentIndex points at the preceding non-infant, which is T1 in the example above.
			if (gdsPax.PaxType == "INF")
			{
				gdsPax.ParentIndex = $"T{paxIndexBase - 1}";
			}

			gdsPaxes.Add(gdsPax);
			// Only non-infants get phone and email entries and advance the counter. So with one
			// infant among three passengers, the passenger array has three entries and the contact
			// arrays have two.
			if (pax.OriginalPaxType != "INF")
			{
				phones.Add(phoneInfo);
				emails.Add(emailInfo);
				paxIndexBase++;
			}
		});

		return (gdsPaxes.ToArray(), phones.ToArray(), emails.ToArray());
	}

	public static async Task<GdsBooking> CreateOrder(GdsEnum gds, CreateOrderModel model, DataContext context, CancellationToken ct)
	{
		// Phones and emails reach order creation together with the passengers, and each is linked
		// to its passenger by the same paxRef.
		var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

		await using TravelportJsonAirSession session = await GetSession(context, gds, model.Pcc, ct);

		GdsBooking order = await session.AirOrderCreateAsync(context,
			model.ResponseId, model.Offer.Owner, model.Offer.OfferID,
			model.Offer.OfferItems, gdsPaxes,
			phonesInfo, emailsInfo,
			ct,
			cardId: string.IsNullOrEmpty(model.CardId) ? null : model.CardId);

		if (order == null)
			throw new EltatraApiException("Unable to create order: AirOrderCreateAsync returns null.", null, nameof(TravelportJsonAirSession.NdcOrderCreateAsync));

		return order;
	}

	// ReSharper disable once UnusedMember.Global
	public static async Task<OrderReshopForRefundResult> RequestCancelReservation(string orderId, DataContext context, CancellationToken ct)
	{
		// The stored booking supplies the GDS, the home PCC and the PNR for the reshop request.
		GdsBooking booking = await BookingService.GetAsync(orderId, context, ct);

		await using TravelportJsonAirSession session = await GetSession(context, booking.GdsType, booking.HomePCC, ct);
		return await session.NdcOrderReshopForCancelationAsync(context, booking.PNR, booking.HomePCC, ct);
	}

	public static async Task<GdsBooking> SubmitCancelReservation(string orderId, DataContext context, string shoppingResponseID, string offerID, string ownerID, NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, CancellationToken ct)
	{
		GdsBooking booking = await BookingService.GetAsync(orderId, context, ct);

		// Cancellation runs on a FreshDataContext built from the caller's context, with a
		// description naming the order. The session is declared after it, so the session is
		// disposed first.
		await using FreshDataContext freshContext = new FreshDataContext($"Canceling of \"{orderId}\" reservation is requested.", context);

		await using TravelportJsonAirSession session = await GetSession(freshContext, booking.GdsType, booking.HomePCC, ct);
		return await session.NdcOrderCancelAsync(freshContext, booking.PNR, shoppingResponseID, offerID, ownerID, orderItemPaxes, ct);
	}

	/// <summary>
	/// Uses the same numbering as GetGdsPassengersWithEmailsAndPhones but builds no contact data.
	/// Here the infant parent link tests OriginalPaxType.
	/// </summary>
	private static GdsPassenger[] GetGdsPassengers(GdsPassengerDto[] paxes)
	{
		List<GdsPassenger> gdsPaxes = [];

		int paxIndexBase = 1;
		paxes.ForEach((pax) =>
		{
			string paxRef = pax.OriginalPaxType != "INF" ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";

			GdsPassenger gdsPax = new(null, paxRef)
			{
				OriginalPaxType = pax.OriginalPaxType,
				FirstName = pax.FirstName,
				LastName = pax.LastName,
				DateOfBirth = pax.BirthdayUtc,
				PersonInfo = GetGdsPersonInfo(pax)
			};

			if (gdsPax.OriginalPaxType == "INF") gdsPax.ParentIndex = $"T{paxIndexBase - 1}";

			gdsPaxes.Add(gdsPax);
			if (pax.OriginalPaxType != "INF")
			{
				paxIndexBase++;
			}
		});

		return gdsPaxes.ToArray();
	}

	private static GdsPersonInfo GetGdsPersonInfo(GdsPassengerDto pax)
	{
		// Document details are sent only when both Sex and DocumentType are present. Otherwise
		// PersonInfo is null, even if a passport number was given.
		if (!pax.Sex.HasValue || !pax.DocumentType.HasValue)
		{
			return null;
		}

		return new GdsPersonInfo
		{
			FirstName = pax.FirstName,
			FamilyName = pax.LastName,
			Birthday = pax.BirthdayUtc,
			Sex = pax.Sex.Value,
			DocumentType = pax.DocumentType.Value,
			PassportNumber = pax.PassportNumber,
			PassportCountryCode = pax.PassportCountryCode,
			NationalityCountryCode = pax.NationalityCountryCode,
			PassportExpireDate = pax.PassportExpireDateUtc
		};
	}

	private static async Task<TravelportJsonAirSession> GetSession(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
	{
		TravelportJsonAirSession session;
		try
		{
			var sessionSource = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct, WaitTimeoutMs);

			// The as cast gives null for a session of another type, which the check below turns
			// into the same exception as a missing session.
			session = sessionSource.Session as TravelportJsonAirSession;
		}
		catch (Exception e)
		{
			Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to create Telvonia session (GDS={Gds}, pcc={Pcc})", gds, pcc);
			string error = Utils.GetOriginalExceptionMessageWithTextWrapping(e);
			throw new EltatraApiException("Unable to create session", error, nameof(GdsSession.GetOrCreateOpenedSessionAsync));
		}

		if (session == null) throw new EltatraApiException("Unable to create session: session is null or not TravelportJsonAirSession type.", null, nameof(GdsSession.GetOrCreateOpenedSessionAsync));

		return session;
	}
}
