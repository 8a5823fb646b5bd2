/*
 * Serves Eltatra API requests either from stored bookings or from an Amadeus GDS session. Booking
 * reads go through ObjectFabric. Offers, services, upsell pricing and order creation each convert
 * passenger DTOs into GdsPassenger arrays with T-style indexes. Each then opens a session through
 * GetSession, makes one session call and disposes the session in a finally block. Failures reach
 * callers as EltatraApiException, except that GetUpSellPrices and CreateOrder let exceptions from
 * the session call itself propagate unwrapped and only convert a null result.
 */
using MoreLinq.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using NdcAirShoppingResult = EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcAirShoppingResult; // the Amadeus session answers air shopping in the Telvonia model
using NdcOfferPriceUpsellResult = EVDEFEN.Travel.Amadeus.DataFabric.Gds.NdcOfferPriceUpsellResult;
using AmadeusGds = EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models.Eltatra;

namespace EVDEFEN.Web.Services.Eltatra;

public static class EltatraAmadeusNdcService
{
	/// <summary>
	/// Passed as waitTimeoutMs to GdsSession.GetOrCreateOpenedSessionAsync on every session request
	/// made by this class.
	/// </summary>
	private const int WaitTimeoutMs = 2000;

	/// <summary>
	/// Gets one booking by Id.
	/// </summary>
	/// <param name="bookingId">Record Locator</param>
	/// <param name="context">Data context</param>
	public static async Task<GdsBooking> GetBookingDetailsAsync(string bookingId, DataContext context, CancellationToken ct, bool isRefresh = false)
	{
		// The as cast turns any result that is null or not a GdsBooking into null, which the check
		// below reports as an exception.
		var booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), bookingId, context, false, ct).ConfigureAwait(false) as GdsBooking;

		if (booking == null)
		{
			throw new EltatraApiException("Unable to get booking Id", bookingId, "GetBookingDetailsAsync");
		}

		// If sync failed (refresh mode), return the error message stored on the booking object
		if (isRefresh && booking.SyncState == SyncStateEnum.Error)
		{
			// Only refresh calls reject a booking whose sync failed, using the stored
			// LastSyncError as the message; otherwise an errored booking is still returned.
			throw new EltatraApiException(booking.LastSyncError, bookingId, "GetBookingDetailsAsync");
		}

		return booking;
	}

	/// <summary>
	/// Gets a paginated list of bookings based on search parameters.
	/// </summary>
	/// <param name="search">Search text</param>
	/// <param name="page">Page number</param>
	/// <param name="pageSize">Page size</param>
	/// <param name="context">Data context</param>
	/// <param name="ct">Cancellation token</param>
	public static async Task<(GdsBooking[], int)> GetReservationsAsync(string search, int page, int pageSize, DataContext context, CancellationToken ct)
	{
		// The GdsType filter is always present, so results are limited to Eltatra bookings even
		// when no search text is given.
		var backendParameters = new List<BackendParameter>
		{
			new(nameof(GdsBooking.GdsType), GdsEnum.Eltatra)
		};

		// The search text matches only the PNR; an empty search lists every Eltatra booking.
		if (!string.IsNullOrEmpty(search))
		{
			backendParameters.Add(new BackendParameter(nameof(GdsBooking.PNR), search));
		}

		// Count the results
		var bookingsIds = await ObjectFabric.SearchIdsAsync(typeof(GdsBooking), backendParameters, context, false, ct).ConfigureAwait(false);
		// The count comes from the unpaged id search, so it is the total number of matches; the
		// paging parameters are added only after this call, and adding them earlier would make the
		// count cover a single page.
		var count = bookingsIds.Length;

		// Apply pagination and ordering
		var firstRecord = (page - 1) * pageSize;
		// Paging is by offset: page 3 with pageSize 20 gives firstRecord (3 - 1) * 20 = 40, so
		// rows 41 to 60 are returned; page must be at least 1 for the offset to be non-negative.
		backendParameters.Add(new BackendParameter("BookDate", "DESC", BackendParameterCompareEnum.Order));
		backendParameters.Add(new BackendParameter(null, firstRecord, BackendParameterCompareEnum.FIRSTRECORD));
		backendParameters.Add(new BackendParameter(null, pageSize, BackendParameterCompareEnum.PAGINATION));

		var bookings = await ObjectFabric.SearchObjectsAsync<GdsBooking>(backendParameters, context, false, ct).ConfigureAwait(false);
		// The page is sorted again in memory by BookDateUtc so the returned array is newest first.
		var returnBookings = bookings.OrderByDescending(r => r.BookDateUtc)?.ToArray() ?? [];
		return (returnBookings, count);
	}

	/// <summary>
	/// Gets NDC offers (flights search) via GDS NDC.
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="gds">GDS provider</param>
	/// <param name="model">Offers request model</param>
	/// <param name="ct">Cancellation token</param>
	/// <returns>NDC air shopping result</returns>
	public static async Task<NdcAirShoppingResult> GetOffers(
		DataContext context,
		GdsEnum gds,
		OffersModel model,
		CancellationToken ct)
	{
		// Convert DTO passengers to internal GdsPassenger model
		var gdsPaxes = GetGdsPassengers(model.Passengers);

		// Get carrier code filter - should contain only one if present
		var carrierCodes = string.IsNullOrWhiteSpace(model.CarrierCode)
			? null
			: new string[] { model.CarrierCode };

		// The session is taken before the try block, so a failure here skips the finally;
		// GetSession already turns such failures into EltatraApiException.
		var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

		try
		{
			// Each requested flight is used as is when it is already a FlightDescriptor; otherwise
			// its five route, date, cabin and segment fields are copied into a new one. The search
			// always runs without upsell and without the direct-flight restriction, sorted by
			// PricePremium.
			var result = await session.FareMasterPricerTravelBoardSearch(context,
				model.Flights.Select(f => f as FlightDescriptor ?? new FlightDescriptor { DepartureCode = f.DepartureCode, ArrivalCode = f.ArrivalCode, DepartureDateTime = f.DepartureDateTime, CabinClass = f.CabinClass, FlightSegmentValuedDescriptors = f.FlightSegmentValuedDescriptors }).ToArray(), gdsPaxes,
				isUpsell: false, isDirectFlight: false, carriers: carrierCodes, ct: ct, sorting: AirShoppingSortingOption.PricePremium, bestPricing: model.BestPricing, cabinClass: model.CabinClass, baggage: model.Baggage, priceType: model.PriceType)
				.ConfigureAwait(false);
			return result;
		}
		catch (Exception ex)
		{
			// Any search failure is logged with the GDS and PCC and then rethrown as
			// EltatraApiException carrying the innermost exception text.
			Serilog.Log.ForContext<AmadeusSession>().Error(ex, "Unable to get Amadeus NDC offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
			var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
			throw new EltatraApiException("Unable to get offers", error, "NdcAirShoppingAsync");
		}
		finally
		{
			// GetSession never returns null, so the session is disposed whether the search
			// succeeded or threw.
			if (session != null)
				await session.DisposeAsync();
		}
	}

	/// <summary>
	/// Gets NDC Services for a selected flights.
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="gds">GDS identifier</param>
	/// <param name="model">Service request model</param>
	/// <param name="ct">Cancellation token</param>
	/// <returns>NdcServiceListResult</returns>
	public static async Task<NdcServiceListResult> GetServices(
		DataContext context,
		GdsEnum gds,
		ServicesRequestModel model,
		CancellationToken ct)
	{
		// Services need only the passenger list, so contact details are not built here.
		var gdsPaxes = GetGdsPassengers(model.Passengers);

		var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

		try
		{
			// Services are looked up for an existing order by its id and owner; CardId is passed
			// through unchanged, including when it is empty.
			var result = await session.NdcServiceListAsync(context, model.OrderID, model.OrderOwner, gdsPaxes, ct, model.CardId)
				.ConfigureAwait(false);
			return result;
		}
		catch (Exception ex)
		{
			Serilog.Log.ForContext<AmadeusSession>().Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
			var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
			// Wraps the failure the same way as GetOffers, after logging it with the GDS and PCC.
			throw new EltatraApiException("Unable to get services", error, "NdcServiceListResult");
		}
		finally
		{
			if (session != null)
				await session.DisposeAsync();
		}
	}

	/// <summary>
	/// Prices the selected trip offers in a single upsell request and returns the session's result,
	/// which must not be null.
	/// </summary>
	public static async Task<NdcOfferPriceUpsellResult> GetUpSellPrices(GdsEnum gds, OfferPriceModel model, DataContext context, CancellationToken ct)
	{
		var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);
		// Each trip offer becomes a tuple of offer id, owner and its per-passenger item references
		// in the Amadeus model.
		var combiOffers = model.TripOffers
			.Select(dto => (
				dto.OfferId,
				dto.OfferOwner,
				dto.OfferPaxes.Select(p => new AmadeusGds.NdcOfferItemPaxes { OfferItemID = p.OfferItemID, PaxRefs = p.PaxRefs, PaxType = p.PaxType, PaxCount = p.PaxCount }).ToArray()
			)).ToArray();

		var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

		try
		{
			string cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;
			var userSelectedPricing = await session.NdcOfferPriceUpsellAsync(
				context,
				model.ResponseId,
				combiOffers,
				true,
				gdsPaxes,
				ct).ConfigureAwait(false);

			// Only a null result is converted here; exceptions thrown by the session call
			// propagate without logging or wrapping.
			if (userSelectedPricing == null)
				throw new EltatraApiException("Unable to get offer UpSell prices: NdcOfferPriceUpsellAsync returns null.", null, "NdcOfferPriceUpsellAsync");

			return userSelectedPricing;
		}
		finally
		{
			if (session != null)
				await session.DisposeAsync();
		}
	}

	/// <summary>
	/// Creates an Order (Booking).
	/// </summary>
	/// <param name="gds">GDS identifier</param>
	/// <param name="model">Create order request model</param>
	/// <param name="context">Data context</param>
	/// <param name="ct">Cancellation token</param>
	/// <returns>NdcBooking</returns>
	public static async Task<NdcBooking> CreateOrder(
		GdsEnum gds,
		CreateOrderModel model,
		DataContext context,
		CancellationToken ct)
	{
		// Phones and emails hold one entry per non-infant passenger, each tied to that passenger's
		// T index through PaxRef.
		var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

		var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

		try
		{
			// An empty card id is sent to the session as null.
			string cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;

			// Each offer item is copied into the Amadeus model together with its Mandatory flag
			// and Total.
			var orderResult = await session.NdcOrderCreateAsync(
				context,
				model.ResponseId,
				model.Offer.Owner,
				model.Offer.OfferID,
				model.Offer.OfferItems.Select(x => new AmadeusGds.NdcOfferItem { OfferItemID = x.OfferItemID, PaxRefs = x.PaxRefs, PaxType = x.PaxType, PaxCount = x.PaxCount, Mandatory = x.Mandatory, Total = x.Total }).ToArray(),
				gdsPaxes,
				phonesInfo,
				emailsInfo,
				ct,
				cardId).ConfigureAwait(false);

			// A null order result is reported as an error; other failures from the call reach the
			// caller unchanged.
			if (orderResult == null)
				throw new EltatraApiException("Unable to create order: NdcOrderCreateAsync returns null.", null, "NdcOrderCreateAsync");

			return orderResult;
		}
		finally
		{
			if (session != null)
				await session.DisposeAsync();
		}
	}

	/// <summary>
	/// Converts DTO passengers to internal GdsPassenger model.
	/// </summary>
	private static GdsPassenger[] GetGdsPassengers(GdsPassengerDto[] paxes)
	{
		var gdsPaxes = new List<GdsPassenger>();

		// Holds the index of the next non-infant passenger. For ADT, INF, CHD the result is T1,
		// T1.1 with parent T1, then T2. An infant listed before any other passenger gets T0.1 and
		// parent T0.
		var paxIndexBase = 1;

		MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
		{
			// An infant takes the index of the passenger just before it with a .1 suffix, so it
			// relies on following its accompanying adult in the list.
			string paxIndex = pax.OriginalPaxType == "INF" ? $"T{paxIndexBase - 1}.1" : $"T{paxIndexBase}";

			var gdsPax = new GdsPassenger(null, paxIndex)
			{
				OriginalPaxType = pax.OriginalPaxType,
				FirstName = pax.FirstName,
				LastName = pax.LastName,
				DateOfBirth = pax.BirthdayUtc,
				PersonInfo = GetGdsPersonInfo(pax)
			};
			if (gdsPax.OriginalPaxType == "INF")
			{
				gdsPax.ParentIndex = $"T{paxIndexBase - 1}";
			}
			gdsPaxes.Add(gdsPax);

			// Infants do not advance the counter, so the next non-infant continues the sequence
			// without a gap.
			if (pax.OriginalPaxType != "INF")
			{
				paxIndexBase++;
			}
		});

		return gdsPaxes.ToArray();
	}

	/// <summary>
	/// Converts DTO passengers to internal GdsPassenger model.
	/// </summary>
	private static (GdsPassenger[] Paxes, PhoneInfo[] Phones, EmailInfo[] Emails) GetGdsPassengersWithEmailsAndPhones(GdsPassengerDto[] paxes)
	{
		var gdsPaxes = new List<GdsPassenger>();
		var phones = new List<PhoneInfo>();
		var emails = new List<EmailInfo>();

		var paxIndexBase = 1;

		MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
		{
			// Indexes are assigned by the same counting as in GetGdsPassengers, so both methods
			// number an identical list identically.
			string paxIndex = pax.OriginalPaxType == "INF" ? $"T{paxIndexBase - 1}.1" : $"T{paxIndexBase}";

			var gdsPax = new GdsPassenger(null, paxIndex)
			{
				OriginalPaxType = pax.OriginalPaxType,
				FirstName = pax.FirstName,
				LastName = pax.LastName,
				DateOfBirth = pax.BirthdayUtc,
				PersonInfo = GetGdsPersonInfo(pax)
			};

			// A phone and an email are built for every passenger, but the check below keeps them
			// only for non-infants.
			var phone = new PhoneInfo
			{
				PaxRef = paxIndex,
				PhoneNumber = pax.Phone,
				PhoneType = PhoneTypeEnum.Mobile,
				Text = "Phone number",
				SourceType = "Human fantasy"
			};
			var email = new EmailInfo(pax.Email, string.Empty, string.Empty, EmailInfoSourceEnum.Human)
			{
				PaxRef = paxIndex
			};

			if (gdsPax.PaxType == "INF")
			{
				gdsPax.ParentIndex = $"T{paxIndexBase - 1}";
			}
			gdsPaxes.Add(gdsPax);

			// Infants get no contact entries, and their Phone and Email values are dropped.
			if (pax.OriginalPaxType != "INF")
			{
				phones.Add(phone);
				emails.Add(email);
				paxIndexBase++;
			}
		});

		return (gdsPaxes.ToArray(), phones.ToArray(), emails.ToArray());
	}

	/// <summary>
	/// Builds GdsPersonInfo from DTO passenger document data.
	/// </summary>
	private static GdsPersonInfo GetGdsPersonInfo(GdsPassengerDto pax)
	{
		// Document data is kept only when both Sex and DocumentType are set; otherwise the
		// passenger has no PersonInfo, and its passport and nationality fields are not sent.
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

	/// <summary>
	/// Gets or creates a GDS session for the specified context.
	/// </summary>
	private static async Task<AmadeusSession> GetSession(
		DataContext context,
		GdsEnum gds,
		string pcc,
		CancellationToken ct)
	{
		AmadeusSession session;
		try
		{
			// Reuses or opens a session for this GDS and PCC, waiting at most WaitTimeoutMs for
			// one to become available.
			var sessionSource = await GdsSession.GetOrCreateOpenedSessionAsync(
				context,
				gds: gds,
				pcc: pcc,
				ct: ct,
				waitTimeoutMs: WaitTimeoutMs)
				.ConfigureAwait(false);
			// The as cast yields null when the opened session is not an AmadeusSession, which is
			// rejected below.
			session = sessionSource.Session as AmadeusSession;
		}
		catch (Exception ex)
		{
			Serilog.Log.ForContext<AmadeusSession>().Error(ex, "Unable to create NDC session (GDS={Gds}, pcc={Pcc})", gds, pcc);
			var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
			// Session failures are logged and wrapped here, before any caller reaches its try
			// block, so callers have no session to dispose.
			throw new EltatraApiException("Unable to create session", error, "GetOrCreateOpenedSessionAsync");
		}

		// Callers can rely on a non-null AmadeusSession, because every other outcome throws.
		if (session == null)
			throw new EltatraApiException("Unable to create session: session is null or not AmadeusSession type.", null, "GetOrCreateOpenedSessionAsync");
		return session;
	}
}
