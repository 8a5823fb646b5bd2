/*
 * Merges a Sabre EMD display response into a copy of an existing GdsEmd and reports the outcome as
 * a FillDataResult. When the response is missing, the original EMD's sync state is set from the
 * session's last error. Otherwise the document number is checked first. Header, customer, source,
 * coupon, fare and amount data are then copied onto the clone, but only where the response has a
 * value. Coupons are matched by number, enriched from tickets already in the context, and the
 * booking with the same PNR supplies the booking id and, if still needed, the commercial name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.Rfic;
using webservices.sabre;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public static class EMD_DisplayProcessor
{
	public static async Task<FillDataResult> FillEmdAsync(DataContext context, GdsEmd emd, SabreSession session, EMD_DisplayRS answer,
		CancellationToken ct)
	{
		// Only on this null-response path is the passed emd itself updated, through
		// SetSyncResultAsync. The not-found message marks it Obsolete and returns false, while the
		// other two error cases mark it Error and return true.
		if (answer is null)
		{
			if (session.LastCommandError is null)
			{
				await emd.SetSyncResultAsync(context, SyncStateEnum.Error, "No Sabre answer. Unknown error.", ct);
				return new FillDataResult(true, "No Sabre answer. Unknown error.");
			}

			if (session.LastCommandError.IndexOf("TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE", StringComparison.Ordinal) >= 0)
			{
				await emd.SetSyncResultAsync(context, SyncStateEnum.Obsolete, session.LastCommandError, ct);
				return new FillDataResult(false, session.LastCommandError);
			}

			await emd.SetSyncResultAsync(context, SyncStateEnum.Error, session.LastCommandError, ct);
			return new FillDataResult(true, session.LastCommandError);
		}

		if (answer.EMD_Info is null)
			return new FillDataResult(true, "Sabre response doesn't contain EMD data.");

		EMD_DisplayRSEMD_Info info = answer.EMD_Info;

		// This is an exact, case-sensitive string comparison, so a response for another document
		// is rejected before anything is changed.
		if (info.DocumentNumber != emd.EmdNumber)
			return new FillDataResult(true, $"Sabre response contain EMD data for {info.DocumentNumber} but not for {emd.EmdNumber}.");

		// All later changes go to the object returned by Clone, so a failed cast ends the run
		// before any field is set.
		GdsEmd? gdsEmd = emd.Clone() as GdsEmd;

		if (gdsEmd is null)
			return new FillDataResult(true, "Cloning of GdsEmd object doesn't work.");

		if (!string.IsNullOrWhiteSpace(info.CustomerIdentifier))
			gdsEmd.DkNumber = info.CustomerIdentifier;

		if (!string.IsNullOrWhiteSpace(info.InvoiceNumber))
			gdsEmd.InvoiceNumber = info.InvoiceNumber;

		if (!string.IsNullOrWhiteSpace(info.ItineraryRef))
			gdsEmd.Pnr = info.ItineraryRef;

		// An issue date already present is kept; the response date is resolved only when none
		// exists.
		if (gdsEmd.IssueDate is null)
			gdsEmd.IssueDate = info.IssueDate.ToDateTimeBeforeReference(UnitTestHelpers.UtcNow);

		// Type codes other than Y or J leave EmdType unchanged.
		if (info.Type == "Y")
			gdsEmd.EmdType = EmdTypeEnum.Y;
		else if (info.Type == "J")
			gdsEmd.EmdType = EmdTypeEnum.J;

		if (info.CustomerInfo is not null)
		{
			EMD_DisplayRSEMD_InfoCustomerInfo? cinfo = info.CustomerInfo;

			if (cinfo.PaymentInfo is not null)
			{
				List<string> fop = new();

				foreach (EMD_DisplayRSEMD_InfoCustomerInfoPaymentInfo pi in cinfo.PaymentInfo)
					fop.Add(pi.Payment?.Form ?? pi.Text);

				if (fop.Count > 0)
					gdsEmd.FOP = string.Join("\n", fop);
			}

			if (!string.IsNullOrWhiteSpace(cinfo.PersonName?.GivenName))
				gdsEmd.PaxFirstname = cinfo.PersonName.GivenName;

			if (!string.IsNullOrWhiteSpace(cinfo.PersonName?.Surname))
				gdsEmd.PaxSurname = cinfo.PersonName.Surname;
		}

		if (info.Source is not null)
		{
			EMD_DisplayRSEMD_InfoSource? source = info.Source;

			if (!string.IsNullOrWhiteSpace(source.PseudoCityCode))
				gdsEmd.Pcc = source.PseudoCityCode;

			if (!string.IsNullOrWhiteSpace(source.IATA_Number))
				gdsEmd.Iata = source.IATA_Number;

			DateTime docDate = SabreDataHelper.ToDateTimeInPast(source.TransactionDateTime);
		}

		if (answer.EMD_Coupons is not null)
		{
			List<GdsOptionalServiceCoupon> flightCoupons = new();
			string? rficCode = null;
			string? rficSubcode = null;
			string? ticketNumber = null;

			// Tickets are fetched once and searched by ticket number for every response coupon.
			GdsTicket[] tickets = ObjectFabric.GetObjectsFromContext<GdsTicket>(context);

			foreach (EMD_DisplayRSEMD_Coupon emdCoupon in answer.EMD_Coupons)
			{
				GdsTicket? ticket = tickets.FirstOrDefault(x => x.TicketNo == emdCoupon.eTicketNumber);
				byte cpnNo;
				// If parsing fails, cpnNo stays 0, so the ticket-coupon lookup then looks for
				// coupon number 0.
				byte.TryParse(emdCoupon.eTicketCoupon, out cpnNo);
				GdsTicketCoupon? tCoupon = ticket?.Coupons.FirstOrDefault(x => x.CouponNo == cpnNo);

				// The RFIC code, subcode and ticket number are each taken from the first coupon
				// that supplies a non-null value.
				if (rficCode is null)
					rficCode = emdCoupon.RFICode;

				if (rficSubcode is null)
					rficSubcode = emdCoupon.RFISCode;

				if (ticketNumber is null)
					ticketNumber = emdCoupon.eTicketNumber;

				// An existing coupon with the same Number is updated in place. Coupons absent from
				// the response are dropped, because the array is replaced after the loop.
				GdsOptionalServiceCoupon? foundCoupon = gdsEmd.Coupons.FirstOrDefault(x => x.Number == emdCoupon.Number);

				if (foundCoupon is null)
				{
					// The departure time prefers the matching ticket coupon. Otherwise the Sabre
					// date is resolved as the first date after the EMD issue date, or after the
					// ticket's issue date if the EMD has none.
					foundCoupon = new GdsOptionalServiceCoupon
					(
						gdsEmd.EmdNumber,
						emdCoupon.Number,
						emdCoupon.Number,
						null,
						emdCoupon.FlightSegment?.OriginLocation?.LocationCode,
						emdCoupon.FlightSegment?.DestinationLocation?.LocationCode,
						emdCoupon.FlightSegment?.OperatingAirline?.Code,
						tCoupon?.FlightNo,
						tCoupon?.DepartureDateTime ?? SabreDatesHelper.ToDateTimeAfterReference(emdCoupon.FlightSegment?.DepartureDateTime, gdsEmd.IssueDate ?? ticket?.IssuedDate),
						emdCoupon.StatusCode,
						null,
						null,
						null,
						Rfisc.Default.GetRfisc(rficCode, rficSubcode, context)?.CommercialName,
						null,
						GetEmdStatus(emdCoupon.StatusCode)
					);
				}
				else
				{
					foundCoupon.Status = emdCoupon.StatusCode;
					foundCoupon.CouponStatus = GetEmdStatus(emdCoupon.StatusCode);

					if (string.IsNullOrWhiteSpace(foundCoupon.FlightNumber))
						foundCoupon.FlightNumber = tCoupon?.FlightNo;

					// A departure year before 2020 is treated as unset and recomputed the same way
					// as for a new coupon.
					if (foundCoupon.DepartureDate.Year < 2020)
						foundCoupon.DepartureDateTime = tCoupon?.DepartureDateTime ?? SabreDatesHelper.ToDateTimeAfterReference(emdCoupon.FlightSegment?.DepartureDateTime, gdsEmd.IssueDate ?? ticket?.IssuedDate);
				}

				flightCoupons.Add(foundCoupon);
			}

			gdsEmd.Coupons = flightCoupons.ToArray();

			if (rficCode is not null)
				gdsEmd.RficCode = rficCode;

			if (rficSubcode is not null)
				gdsEmd.RficSubcode = rficSubcode;

			if (ticketNumber is not null)
				gdsEmd.TicketNumber = ticketNumber;
		}

		// The name is looked up with the final RFIC code and subcode, which the coupon loop may
		// have just set.
		if (string.IsNullOrWhiteSpace(gdsEmd.CommercialName))
			gdsEmd.CommercialName = Rfisc.Default.GetRfisc(gdsEmd.RficCode, gdsEmd.RficSubcode, context)?.CommercialName;

		// Any TotalPrice set here is overwritten by a "T" entry in EMD_Amounts, which is processed
		// afterwards. Taxes take the currency of TotalFare.
		if (answer.AirItineraryPricingInfo?.ItinTotalFare is not null)
		{
			EMD_DisplayRSAirItineraryPricingInfoItinTotalFare fare = answer.AirItineraryPricingInfo.ItinTotalFare;

			if (fare.FareCalculation?.Length > 0)
				gdsEmd.FareCalc = string.Join("\n", fare.FareCalculation);

			if (fare.TotalFare?.Amount is not null)
			{
				gdsEmd.TotalPrice = new MoneyValue(fare.TotalFare.Amount, fare.TotalFare.CurrencyCode);
				gdsEmd.TotalIsTrusted = true;
			}

			if (fare.Taxes?.Total is not null)
				gdsEmd.Taxes = new MoneyValue(fare.Taxes.Total, fare.TotalFare?.CurrencyCode);
		}

		if (answer.EMD_Amounts is not null)
		{
			foreach (EMD_DisplayRSMonetaryAmount amount in answer.EMD_Amounts)
			{
				// If several amounts share a type, the last one wins.
				if (amount.Type == "B")
					gdsEmd.BasePrice = new MoneyValue(amount.Value, amount.CurrencyCode);
				else if (amount.Type == "T")
				{
					gdsEmd.TotalPrice = new MoneyValue(amount.Value, amount.CurrencyCode);
					gdsEmd.TotalIsTrusted = true;
				}
				else if (amount.Type == "E")
					gdsEmd.Equiv = new MoneyValue(amount.Value, amount.CurrencyCode);
			}
		}

		GdsBooking? booking = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(x => x.PNR == gdsEmd.Pnr);

		// ??= keeps a booking id the EMD already has.
		if (booking is not null)
			gdsEmd.GdsBookingId ??= booking.Id;

		// The booking's services are consulted only when the name is still empty after the RFISC lookup, and
		// only for a booking whose PNR matches.
		if (booking is not null && string.IsNullOrWhiteSpace(gdsEmd.CommercialName))
		{
			// The lookup takes a sequence, so the single EMD is wrapped in a one-element array.
			IEnumerable<GdsEmd> emds = new[] { gdsEmd };
			GdsOptionalService[] services = await booking.GetOptionalServicesAsync(context, false, ct, false);
			GdsBooking.LookupEmdCommercialName(emds, services);
		}

		return new FillDataResult(gdsEmd);
	}

	/// <summary>
	/// Maps Sabre coupon status words with case-sensitive matching, so "ok" is not treated as "OK".
	/// Any unmatched word is logged at Fatal level and mapped to Unknown, so no branch returns
	/// null.
	/// </summary>
	private static EmdStatusEnum? GetEmdStatus(string emdCouponStatus)
	{
		return emdCouponStatus switch
		{
			"OK" or "OPEN" => EmdStatusEnum.Ok,
			"VOID" => EmdStatusEnum.Void,
			"RFND" => EmdStatusEnum.Refund,
			"EXCH" => EmdStatusEnum.Exchanged,
			"IRGL" => EmdStatusEnum.Irregular,
			"CTRL" => EmdStatusEnum.AirportControl,
			"CKIN" => EmdStatusEnum.CheckedIn,
			"USED" or "FLWN" => EmdStatusEnum.Used,
			"Boarded" or "Lifted" => EmdStatusEnum.Boarded,
			"SUSP" => EmdStatusEnum.Suspended,
			"UNKN" => EmdStatusEnum.Unknown,
			_ => ((Func<EmdStatusEnum?>)(() =>
			{
				Log.ForContext(typeof(EMD_DisplayProcessor)).Fatal("Unknown EMD status word: {Status}", emdCouponStatus);
				return EmdStatusEnum.Unknown;
			}))()
		};
	}
}
