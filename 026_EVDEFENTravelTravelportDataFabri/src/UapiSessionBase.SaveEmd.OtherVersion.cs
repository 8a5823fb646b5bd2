/*
 * Fills a GDS EMD object from a provider EMDInfo response and then stores it. First it copies the
 * booking id, commission and endorsement when the EMD lacks them. Next it walks each electronic
 * misc document. For each one it keeps the lowest associated ticket number, links that ticket and
 * saves the ticket if it is new. It then merges the response coupons into the EMD's existing
 * coupons. After the loop it sets prices, form of payment and fare calculation. A new EMD is saved
 * in the NoSync state, and every EMD ends up marked Synchronized.
 */
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using BrivoLio.Gds;
using BrivoLio.Interfaces;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelInformation;
using EVDEFEN.Travel.Travelport.DataFabric.Interfaces;
using webservices.travelport;
using EVDEFEN.Travel.Rfic;
using ThrowHelper = EVDEFEN.Guard.Base.ThrowHelper;
using EVDEFEN.Travel.TravelInformation.Air;
using Microsoft.Extensions.Caching.Memory;
using BrivoLio.Caching;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
	public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
	{
		public async Task SaveEmdAsync(DataContext context, GdsEmd emd, EMDInfo emdInfo, CancellationToken ct)
		{
			// Tickets already held in the context are searched first, so a ticket is only fetched
			// by number when it is not among them.
			GdsTicket[]     gdsTickets          = ObjectFabric.GetObjectsFromContext<GdsTicket>(context);

			if (string.IsNullOrEmpty(emd.GdsBookingId))
				emd.GdsBookingId = GdsBooking.EncodeId(emdInfo.ProviderLocatorCode, null, emdInfo.ProviderCode.FromCode());
			if (string.IsNullOrWhiteSpace(emd.Commission) && emdInfo.EMDCommission != null)
				emd.Commission = $"{emdInfo.EMDCommission.CurrencyCode}{emdInfo.EMDCommission.Value}";
			if (string.IsNullOrWhiteSpace(emd.Endorsement) && emdInfo.EMDEndorsement != null)
				emd.Endorsement = string.Join("\r\n", emdInfo.EMDEndorsement);

			// When there are no misc documents the method returns here, so no prices are set,
			// nothing is saved and the sync state stays unchanged.
			if (emdInfo?.ElectronicMiscDocument == null)
				return;

			List<GdsOptionalServiceCoupon> couponsResult = new List<GdsOptionalServiceCoupon>();
			// This counts documents, not coupons, starting at 1. It is stored as the coupon's
			// CouponIndex string, so every coupon of the third document gets "3".
			int                            cpnNumber     = 0;
			foreach (ElectronicMiscDocument miscDocument in emdInfo.ElectronicMiscDocument)
			{
				cpnNumber++;
				// Keeps the ordinally smallest associated ticket number. For example, a stored
				// "0012" is replaced by "0011", but not the other way round.
				if (emd.TicketNumber == null || string.Compare(emd.TicketNumber, miscDocument.AssociatedTicketNumber, StringComparison.Ordinal) > 0
				)
					emd.TicketNumber = miscDocument.AssociatedTicketNumber;
				emd.Conjunct(miscDocument.Number);

				// Yields null when the EMD has no ticket number. Otherwise it falls back to
				// loading the ticket by number.
				GdsTicket gdsTicket = !string.IsNullOrWhiteSpace(emd.TicketNumber) ? gdsTickets.FirstOrDefault(x => x.TicketNo == emd.TicketNumber)
				                                                                     ?? ObjectFabric.GetObject<GdsTicket>(emd.TicketNumber, context) : null;
				if (gdsTicket != null)
				{
					_logger.Debug("Found tkt {TicketNo} for EMD {EmdNo} with IATA={Iata}; EMD IATA={EmdIata}", gdsTicket.TicketNo, emd.EmdNumber, gdsTicket.IATA
					            , emd.Iata);
					// IATA and PCC are taken from the ticket only when the EMD has none of its
					// own.
					emd.Iata     ??= gdsTicket.IATA;
					emd.Pcc      ??= gdsTicket.PCC;
					if (!gdsTicket.HasDbRecord)
						await gdsTicket.SaveAsync(context, false, ct);
				}

				foreach (EMDCoupon emdCoupon in miscDocument.EMDCoupon)
				{
					// RFIC codes come from the first coupon seen and are never overwritten. Each
					// coupon repeats the lookup with the same codes, so when the lookup returns
					// null the commercial name ends up as the last coupon's description.
					if (emd.RficCode == null)
					{
						emd.RficCode    = emdCoupon.RFIC;
						emd.RficSubcode = emdCoupon.RFISC;
					}

					// SupplierCode is filled only at the end of each document iteration, so the
					// first document's lookups may run before it is set.
					Rfisc rfisc = await RfiscHelper.Default.GetRfiscAsync(context, emd.RficCode, emd.RficSubcode, emd.SupplierCode, ct);
					emd.CommercialName = rfisc?.CommercialName ?? emdCoupon.SvcDescription;
					// Prefers an existing coupon that matches the document, the coupon number and
					// the index. If none matches, it accepts a match on document and coupon number
					// alone.
					GdsOptionalServiceCoupon oscoupon =
						emd.Coupons?.FirstOrDefault(x => x.EmdNo == miscDocument.Number && x.CouponNo == emdCoupon.Number && x.CouponIndex == cpnNumber.ToString())
						?? emd.Coupons?.FirstOrDefault(x => x.EmdNo == miscDocument.Number && x.CouponNo == emdCoupon.Number);
					string desc = emdCoupon.SvcDescription;
					// A missing description is rebuilt from the optional service whose
					// AssociatedPriceIndex equals the coupon's EMDCheckInIndex. When both parts
					// exist it becomes "description:data", for example "A:B". Otherwise it is
					// whichever part exists.
					if (desc == null)
					{
						OptionalService optionalService = Record.Items.OfType<AirReservation>().Where(x => x.OptionalServices != null).Select(x => x.OptionalServices)
						                                        .Where(x => x.OptionalService != null).SelectMany(x => x.OptionalService)
						                                        .FirstOrDefault(x => x.AssociatedPriceIndex == emdCoupon.EMDCheckInIndex);
						if (optionalService != null)
						{
							if (optionalService.ServiceInfo?.Description?.Length > 0 && optionalService.ServiceData?.Any(x => x.Data != null) == true)
								desc = optionalService.ServiceInfo?.Description?.FirstOrDefault(x => x != null) + ":" +
								       optionalService.ServiceData?.FirstOrDefault(x => x.Data != null)?.Data;
							else if (optionalService.ServiceInfo?.Description?.Length > 0)
								desc = optionalService.ServiceInfo?.Description?.FirstOrDefault(x => x != null);
							else
								desc = optionalService.ServiceData?.FirstOrDefault(x => x.Data != null)?.Data;
						}
					}

					List<GdsOptionalServiceIndicatorEnum> couponIndicators = new List<GdsOptionalServiceIndicatorEnum>();
					// An indicator is added only when its Specified flag and its value are both
					// true.
					if (emdCoupon.ConsumedAtIssuanceIndSpecified && emdCoupon.ConsumedAtIssuanceInd)
						couponIndicators.Add(GdsOptionalServiceIndicatorEnum.ConsumedAtIssuance);
					if (emdCoupon.NonRefundableIndSpecified && emdCoupon.NonRefundableInd)
						couponIndicators.Add(GdsOptionalServiceIndicatorEnum.NonRefundable);

					if (oscoupon == null)
					{
						// A null or unknown status string fails to parse and becomes NotProcessed.
						if (!Enum.TryParse(emdCoupon.Status, out EmdStatusEnum emdCouponStatus))
							emdCouponStatus = EmdStatusEnum.NotProcessed;
						// The new coupon starts with DateTime.MinValue, which forces the backfill
						// from the ticket coupon below.
						oscoupon = new GdsOptionalServiceCoupon(miscDocument.Number, emdCoupon.Number, cpnNumber.ToString(), null, emdCoupon.Origin,
							emdCoupon.Destination, emdCoupon.MarketingCarrier,
							emdCoupon.FlightNumber, DateTime.MinValue, emdCoupon.Status, null, null, null, desc, couponIndicators.ToArray(), emdCouponStatus);
					}
					else
					{
						// Carrier, flight and status are overwritten only with non-null values.
						// Description and indicators are always replaced, even with null or empty.
						if (emdCoupon.MarketingCarrier != null)
							oscoupon.CarrierCode = emdCoupon.MarketingCarrier;
						if (emdCoupon.FlightNumber != null)
							oscoupon.FlightNumber = emdCoupon.FlightNumber;
						if (emdCoupon.Status != null)
						{
							oscoupon.Status       = emdCoupon.Status;
							oscoupon.CouponStatus = TravelportDataHelper.GetEmdStatus(emdCoupon.Status);
						}

						oscoupon.EmdNo            = miscDocument.Number;
						oscoupon.Description      = desc;
						oscoupon.CouponIndicators = couponIndicators.ToArray();
					}

					// Backfills departure and flight from the ticket coupon with the same coupon
					// number. Nothing changes when no ticket was found.
					if (oscoupon.DepartureDate.Date == DateTime.MinValue.Date || string.IsNullOrWhiteSpace(oscoupon.FlightNumber))
					{
						GdsTicketCoupon gdsTicketCoupon = gdsTicket?.Coupons.FirstOrDefault(x => x.CouponNo == emdCoupon.Number);
						if (gdsTicketCoupon?.DepartureDateTime != null)
							oscoupon.DepartureDateTime = gdsTicketCoupon.DepartureDateTime.Value;
						if (gdsTicketCoupon?.FlightNo              != null && string.IsNullOrWhiteSpace(oscoupon.FlightNumber))
							oscoupon.FlightNumber = gdsTicketCoupon.FlightNo;
					}

					couponsResult.Add(oscoupon);
				}

				// couponsResult accumulates across documents, so each assignment holds the coupons
				// of every document processed so far. Later documents therefore match against this
				// rebuilt list, not the original coupons.
				emd.Coupons = couponsResult.ToArray();

				if (string.IsNullOrWhiteSpace(emd.PaxIndex))
				{
					// The key is null when no booking traveler has the document's Index. Any
					// earlier PaxId reference is still replaced.
					string paxIndex = DebugUniversalRecord?.BookingTraveler?.FirstOrDefault(x => x.Index == miscDocument.Index)?.Key;
					if (emd.References == null)
						emd.References = new[] { new GdsReference(GdsReferenceTypeEnum.PaxId, paxIndex) };
					else
						emd.References = emd.References.Where(x => x.TypeOfReference != GdsReferenceTypeEnum.PaxId)
						                    .Concat(new[] { new GdsReference(GdsReferenceTypeEnum.PaxId, paxIndex) }).ToArray();
					emd.PaxFirstname = emdInfo.EMDTravelerInfo?.NameInfo?.First;
					emd.PaxSurname   = emdInfo.EMDTravelerInfo?.NameInfo?.Last;
					emd.PaxMidname   = emdInfo.EMDTravelerInfo?.NameInfo?.Middle;
				}

				// The issue date is taken from the first document that provides one. The supplier
				// code is taken from the first document reached while it is blank.
				emd.IssueDate ??= miscDocument.IssueDate;
				if (string.IsNullOrWhiteSpace(emd.SupplierCode))
					emd.SupplierCode = miscDocument.PlatingCarrier;
			}

			if (emdInfo.EMDPricingInfo?.TotalFare != null)
			{
				emd.TotalPrice = new MoneyValue(emdInfo.EMDPricingInfo.TotalFare);
				// Pricing info is used, and the total marked trusted, only when the total is
				// non-zero. A zero total leaves base, taxes and equivalent fare untouched.
				if (emd.TotalPrice?.IsZero == false)
				{
					emd.TotalIsTrusted = true;
					if (emdInfo.EMDPricingInfo?.BaseFare != null)
						emd.BasePrice = new MoneyValue(emdInfo.EMDPricingInfo.BaseFare);
					if (emdInfo.EMDPricingInfo?.TotalTax != null)
						emd.Taxes = new MoneyValue(emdInfo.EMDPricingInfo.TotalTax);
					if (emdInfo.EMDPricingInfo?.EquivFare != null)
						emd.Equiv = new MoneyValue(emdInfo.EMDPricingInfo.EquivFare);
				}
			}

			// Falls back to the payment amount when the total is untrusted and is missing, has no
			// amount or is zero.
			if (emd.TotalIsTrusted != true && emdInfo.Payment != null && (emd.TotalPrice == null || !emd.TotalPrice.Amount.HasValue ||
			    emd.TotalPrice.IsZero))
				emd.TotalPrice = new MoneyValue(emdInfo.Payment.Amount);
			TravelportDataHelper.FopDecodeResult fop = TravelportDataHelper.DecodeFop(emdInfo.FormOfPayment);
			// The existing FOP is kept when decoding yields nothing.
			if (fop != null)
			{
				emd.FOP = fop.Fop;
			}

			emd.FareCalc = emdInfo.FareCalc;
			if (!emd.HasDbRecord)
			{
				// A new EMD is first given NoSync and saved. Only then is it set to Synchronized,
				// whereas an existing EMD just gets the final state.
				await emd.SetSyncResultAsync(context, SyncStateEnum.NoSync, null, ct).ConfigureAwait(false);
				await emd.SaveAsync(context, true, ct);
			}

			await emd.SetSyncResultAsync(context, SyncStateEnum.Synchronized, null, ct).ConfigureAwait(false);
		}
	}
}
