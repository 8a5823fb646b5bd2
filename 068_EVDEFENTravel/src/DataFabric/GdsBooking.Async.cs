/*
 * Builds or refreshes the ticketed fare record for one issued ticket of this booking. The compact
 * ticket is matched to a full ticket record, a local issue date is worked out, and then either an
 * existing value whose tickets are all still actual is updated in place, or stale values holding
 * the ticket are dropped and a new value is built. Fields come from the full ticket first and fall
 * back to the compact ticket. The caller's existValues list is changed in place, and the ticket
 * save and value deletions go through the data context.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio;
using System.Threading;
using System;
using System.Linq.Expressions;
using EVDEFEN.Processor;
using EVDEFEN.DictSync;
using EVDEFEN.Security;
using System.Diagnostics;
using VCard;

namespace EVDEFEN.Travel.DataFabric {
	public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
	{
		/// <summary>
		/// Returns the updated or newly created value. gdsTickets may be null, which leaves tkt1
		/// null; existValues is read without a null check, so it must not be null.
		/// </summary>
		private async Task<GdsTicketedValue> UpdateTicketedValueAsync(DataContext context, GdsTicketTiny tinyTicket, List<GdsTicket> gdsTickets, List<GdsTicketedValue> existValues, CancellationToken ct) {
			var flightSegments = GetRealFlightSegments(context, false);
			// The match needs both the ticket number and the passenger tattoo. When nothing
			// matches, only the compact ticket's fields feed the result.
			var tkt1 = gdsTickets?.FirstOrDefault(x => x.TicketNo == tinyTicket.TicketNo && x.PaxTatoo == tinyTicket.PaxIndex);
			if (tkt1 is not null && tinyTicket.CreationPq is not null) {
				// The full ticket is saved only when ApplyCreationPq reports that it changed
				// something.
				if (tkt1.ApplyCreationPq(tinyTicket.CreationPq)) await tkt1.SaveAsync(context, true, ct).ConfigureAwait(false);
			}
			var existValue = existValues.FirstOrDefault(v => v.HasTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex));
			// A missing issue time falls back to the current UTC time.
			var issueDate = tinyTicket.Issued ?? UnitTestHelpers.UtcNow;
			var localIssuedDate = tkt1 is null ? null : await tkt1.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
			if (!localIssuedDate.HasValue) {
				// An issue time of exactly 00:00 is treated as a bare date and kept as is, not
				// converted to the office's time zone.
				if (issueDate.TimeOfDay == TimeSpan.Zero) localIssuedDate = issueDate.Date;
				else {
					// The office is found by the compact ticket's PCC. If the office or its home
					// city is unknown, localIssuedDate stays null.
					var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsType, tinyTicket.PCC, false, ct).ConfigureAwait(false);
					var homeOfficeCity = officeInfo is null ? null : await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
					if (homeOfficeCity is not null) localIssuedDate = homeOfficeCity.UtcToLocalTime(context, issueDate);
				}
			}
			// An existing value is dropped as soon as any of its ticket numbers has no full ticket
			// (matched by number only) or that ticket is not actual. With gdsTickets null, any
			// value that has a ticket number is dropped.
			if (existValue is not null) {
				foreach (var t in existValue.TicketNumbers) {
					var ticket = gdsTickets?.FirstOrDefault(x => x.TicketNo == t);
					if (ticket is not null && ticket.IsActual) continue;
					existValue = null;
					break;
				}
			}
			if (existValue is not null) {
				// Only one value stays actual for this ticket and passenger: this one is flagged
				// actual and every other value holding the same ticket is flagged not actual.
				existValue.IsActual = true;
				existValue.AddTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex);
				foreach (var v in existValues.Where(v => !ReferenceEquals(v, existValue) && v.HasTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex)).ToArray()) v.IsActual = false;
				if (tkt1 is not null) {
					// Fare components are filled only when empty: first from the full ticket, then
					// by parsing its fare calculation text against its own segments and the local
					// issue date.
					if (existValue.FareComponents is null || existValue.FareComponents.Length == 0) existValue.FareComponents = tkt1.FareComponents;
					if ((existValue.FareComponents is null || existValue.FareComponents.Length == 0) && !string.IsNullOrWhiteSpace(tkt1.FareCalculation)) {
						var ts = tkt1.GetTinyFlightSegments(context, false).ToArray();
						existValue.FareComponents = FareCalculationParser.GetFareComponents(context, tkt1.FareCalculation, ts, localIssuedDate);
					}
					// The restriction flags are OR-ed, so once set they stay set. The penalty
					// flag, point of sale, OB fees, commission and markup below are overwritten
					// even when the ticket's value is null.
					existValue.ProhibitUnbundledFareTypes |= tkt1.ProhibitUnbundledFareTypes;
					existValue.ProhibitNoBaggageFareTypes |= tkt1.ProhibitNoBaggageFareTypes;
					existValue.ProhibitNonRefundableFareTypes |= tkt1.ProhibitNonRefundableFareTypes;
					existValue.ProhibitNonChangeableFareTypes |= tkt1.ProhibitNonChangeableFareTypes;
					existValue.ProhibitRestrictedFares |= tkt1.ProhibitRestrictedFares;
					existValue.ProhibitFarePenalty = tkt1.ProhibitFarePenalty;
					if (tkt1.MinimalBaggage.HasValue) existValue.MinimalBaggage = tkt1.MinimalBaggage;
					existValue.PointOfSale = tkt1.PointOfSale;
					if (tkt1.AccountCodes?.Length > 0) existValue.AccountCodes = tkt1.AccountCodes;
					if (tkt1.CorporateCodes?.Length > 0) existValue.CorporateCodes = tkt1.CorporateCodes;
					if (existValue.Penalties is null && tkt1.Penalties?.Length > 0) existValue.Penalties = tkt1.Penalties;
					existValue.ObFees = tkt1.ObFees;
					existValue.Commission = tkt1.CommissionRate;
					// Runs after Commission is assigned so the derived commission amount uses the
					// new rate.
					existValue.UpdateCommissionValue();
					existValue.Markup = tkt1.Markup;
					existValue.MarkupTicketDesignator = tkt1.MarkupTicketDesignator;
					// Comparing string hashes means the descriptors are rebuilt only when the
					// ticket's segment view differs from the stored one.
					if (FlightSegmentDescriptorHelper.GetStrongStringHash(existValue.FlightSegmentValuedDescriptors) != FlightSegmentDescriptorHelper.GetStrongStringHash(tkt1.GetFlightSegmentValuedDescriptors(context, flightSegments))) {
						var flightSegmentValuedDescriptors = tkt1.GetFlightSegmentValuedDescriptors(context, flightSegments);
						foreach (var descriptor in flightSegmentValuedDescriptors) {
							var coupon = tkt1.Coupons?.FirstOrDefault(x => descriptor.Equals(x));
							if (coupon is null) continue;
							// A coupon's brand is copied when it has one and it either differs
							// from the descriptor's brand or the coupon marks it as matched.
							if (!string.IsNullOrWhiteSpace(coupon.BrandCode) && (descriptor.BrandCode != coupon.BrandCode || coupon.BrandCodeMatched == true)) {
								descriptor.BrandCode = coupon.BrandCode;
								descriptor.BrandCodeMatched = coupon.BrandCodeMatched == true;
							}
							if (!string.IsNullOrWhiteSpace(coupon.EnforcedFareBasis)) descriptor.EnforcedFarebasis = coupon.EnforcedFareBasis;
						}
						// The descriptors are stored as JSON with object type names, so the stored
						// form keeps each descriptor's concrete type.
						existValue.FlightSegmentValuedDescriptorJson = flightSegmentValuedDescriptors.ObjectToJson(new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects }, Formatting.None);
					}
					// Missing fare bases are filled from freshly built descriptors matched by
					// Equals. A descriptor with no match keeps a null fare basis.
					if (existValue.FlightSegmentValuedDescriptors.Any(x => x.FareBasis is null)) {
						var newFsvs = tkt1.GetFlightSegmentValuedDescriptors(context, flightSegments);
						if (newFsvs?.Length > 0) foreach (var descriptor in existValue.FlightSegmentValuedDescriptors) {
								if (descriptor.FareBasis is not null) continue;
								var newValue = newFsvs.FirstOrDefault(v => v.Equals(descriptor));
								descriptor.FareBasis = newValue?.FareBasis;
							}
					}
				}
				// The compact ticket's creation PQ takes priority over the full ticket's. The
				// qualifier defaults to None, while the code may stay null.
				existValue.FareQualifier = tinyTicket.CreationPq?.FareQualifier ?? tkt1?.CreationPq?.FareQualifier ?? FareQualifierEnum.None;
				existValue.FareQualifierCode = tinyTicket.CreationPq?.FareQualifierCode ?? tkt1?.CreationPq?.FareQualifierCode;
				_logger.Debug("UpdateTicketValues existValue:{ExistValue}", existValue.Display(GdsPQ.DisplayFlags.All));
				return existValue;
			}
			// New-value path: the ticket is taken out of every value that lists it. Only when
			// RemoveTicket returns true is that value removed from the list and deleted.
			var currValues = existValues.Where(v => v.HasTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex)).ToArray();
			foreach (var currValue in currValues) {
				if (!currValue.RemoveTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex)) continue;
				existValues.Remove(currValue);
				await currValue.DeleteAsync(context, ct).ConfigureAwait(false);
			}
			// Descriptors come from the full ticket when it has any. Otherwise each compact
			// segment descriptor is mapped to the booked segment it equals, or to a bare
			// descriptor with an unspecified cabin when none matches. The result is an empty array
			// when there are no descriptors at all.
			var flightSegmentValuedDescriptors1 = tkt1?.GetFlightSegmentValuedDescriptors(context, flightSegments);
			if (flightSegmentValuedDescriptors1 is null || flightSegmentValuedDescriptors1.Length == 0)
				flightSegmentValuedDescriptors1 = tinyTicket.FlightSegmentDescriptors?.Select(fsd => flightSegments.FirstOrDefault(fsd.Equals) is { } f ? new FlightSegmentValuedDescriptor(f) : new FlightSegmentValuedDescriptor(fsd, 0, null, null, null, CabinClassEnum.Unspecified, null, null, null, null, null, null)).ToArray() ?? [];
			CardBase paymentCard = null;
			var vcc = tkt1?.FOP;
			// A virtual card issued for this PNR with the same (masked) number wins. After that comes the
			// booking's own corporate card with that number, then the first corporate card whose number
			// matches. When a card is found, the raw form of payment is cleared.
			if (!string.IsNullOrWhiteSpace(tkt1?.CreditCardNumber)) {
				var vcards = VirtualCard.FindCardsByBooking(context, tkt1.PNR, null);
				var vcard = vcards.FirstOrDefault(x => x.IsSame(tkt1.CreditCardNumber, null, null));
				if (vcard is not null) {
					paymentCard = vcard;
					vcc = null;
				} else {
					var corporateCards = CorporateCard.GetAllCards(context);
					// A card whose Id equals the booking's CreditCardId is tried first, so it wins
					// over another corporate card with the same masked number.
					var corporateCard = corporateCards.FirstOrDefault(x => x.Id == CreditCardId && x.IsSame(tkt1.CreditCardNumber, null, null))
						?? corporateCards.FirstOrDefault(x => x.IsSame(tkt1.CreditCardNumber, null, null));
					if (corporateCard is not null) {
						paymentCard = corporateCard;
						vcc = null;
					}
				}
			}
			// The full ticket's total wins over the compact one.
			var total = tkt1?.Total ?? tinyTicket.Total;
			var homeOffice = await GetHomePlaceAsync(context, ct).ConfigureAwait(false);
			var homeOfficeCountry = homeOffice is null ? null : await homeOffice.GetCountryAsync(context, ct).ConfigureAwait(false);
			var ticketConverting = homeOfficeCountry?.CurrencyCode;
			var alternativeTotal = tkt1?.AlternativeTotal;
			// Conversion runs only when the ticket has no alternative total and both currencies
			// are known and differ. For example, a total in one currency with a home country in
			// another is converted into the home country's currency.
			if (alternativeTotal is null && !string.IsNullOrWhiteSpace(total?.Currency) && !string.IsNullOrWhiteSpace(ticketConverting) && total.Currency != ticketConverting) {
				var convertDate = tkt1?.IssuedDate ?? tinyTicket.Issued;
				// A date-only issue time is moved to 12:00 of that day before the rate lookup.
				if (convertDate.HasValue && convertDate.Value.TimeOfDay == TimeSpan.Zero) convertDate = convertDate.Value.AddHours(12);
				alternativeTotal = CurrencyRate.Convert(context, total, ticketConverting, homeOfficeCountry?.ISOCode, convertDate, GdsType.ToString());
			}
			// The same coupon brand and enforced fare basis rules as in the update path, applied
			// to the new descriptors.
			foreach (var descriptor in flightSegmentValuedDescriptors1) {
				var coupon = tkt1?.Coupons?.FirstOrDefault(x => descriptor.Equals(x));
				if (coupon is null) continue;
				if (!string.IsNullOrWhiteSpace(coupon.BrandCode) && (descriptor.BrandCode != coupon.BrandCode || coupon.BrandCodeMatched == true)) {
					descriptor.BrandCode = coupon.BrandCode;
					descriptor.BrandCodeMatched = coupon.BrandCodeMatched == true;
				}
				if (!string.IsNullOrWhiteSpace(coupon.EnforcedFareBasis)) descriptor.EnforcedFarebasis = coupon.EnforcedFareBasis;
			}
			var fareComponents = tkt1?.FareComponents;
			if ((fareComponents is null || fareComponents.Length==0) && !string.IsNullOrWhiteSpace(tkt1?.FareCalculation)) {
				var ts = tkt1.GetTinyFlightSegments(context, false).ToArray();
				fareComponents = FareCalculationParser.GetFareComponents(context, tkt1.FareCalculation, ts, localIssuedDate);

			}
			// The new value holds just this ticket and passenger. Passenger type falls back from
			// the ticket to the passenger's original type to ADT, the carrier to an empty string,
			// and the issuer code is null only when there is no full ticket.
			var value = new GdsTicketedValue(
					Id,
					new[] { tinyTicket.TicketNo },
					true,
					false,
					GdsType,
					tkt1?.PCC ?? tinyTicket.PCC ?? "",
					tkt1?.PaxType ?? (await tinyTicket.GetPassengerAsync(context, this, ct).ConfigureAwait(false))?.OriginalPaxType ?? "ADT",
					tinyTicket.PaxIndex is null ? Array.Empty<string>() : new[] { tinyTicket.PaxIndex },
					flightSegmentValuedDescriptors1,
					tkt1?.FareType ?? FareTypeEnum.Unknown,
					tkt1?.CommissionRate ?? tkt1?.CommissionPercent,
					tkt1?.AccountCodes,
					tkt1?.ForceAccountCodesUse == true,
					tkt1?.CorporateCodes,
					tkt1?.ForceCorporateCodesUse == true,
					vcc,
					paymentCard,
					tinyTicket.CarrierCode ?? "",
					tkt1?.InflictedCarrier ?? false,
					tkt1 is null ? null : tkt1.IssuerCode ?? "",
					localIssuedDate,
					issueDate,
					tkt1?.BaseFare ?? tinyTicket.BaseFare,
					tkt1?.EquivFare,
					tkt1?.TaxTotal ?? tinyTicket.TaxesTotal,
					total,
					null,
					tkt1?.CommissionAmount ?? tinyTicket.CommissionAmount,
					tkt1?.ObFees,
					alternativeTotal,
					tkt1?.TicketingCommand ?? tinyTicket.CreationPq?.CreationCommand,
					fareComponents,
					tkt1?.FareCalculation,
					tkt1?.ProhibitUnbundledFareTypes ?? false,
					tkt1?.ProhibitNoBaggageFareTypes ?? false,
					tkt1?.ProhibitNonRefundableFareTypes ?? false,
					tkt1?.ProhibitNonChangeableFareTypes ?? false,
					tkt1?.ProhibitRestrictedFares ?? false,
					tkt1?.ProhibitFarePenalty,
					tkt1?.ForcePaxType ?? false,
					tkt1?.MinimalBaggage,
					tkt1?.PointOfSale,
					tkt1?.DiscountCodes,
					tinyTicket.CreationPq?.FareEndorsement,
					tkt1?.Endorsment ?? tinyTicket.CreationPq?.TicketEndorsement,
					tkt1?.AccompaniedBy,
					tkt1?.Penalties,
					tkt1?.HemisphereCode,
					tkt1?.JourneyCode,
					tkt1?.Markup,
					tkt1?.MarkupTicketDesignator,
					tkt1?.EndoAddition,
					tkt1?.EndoOverride,
					tkt1?.TourCode,
					tkt1?.TourCodeType,
					tkt1?.ForcedTourCode,
					tkt1?.TaxExempts,
					tkt1?.ItModifier ?? false
				 ) { IsActual = tinyTicket.IsActual, FareQualifier = tinyTicket.CreationPq?.FareQualifier ?? tkt1?.CreationPq?.FareQualifier ?? FareQualifierEnum.None, FareQualifierCode = tinyTicket.CreationPq?.FareQualifierCode ?? tkt1?.CreationPq?.FareQualifierCode };
			// Adding it to the caller's list lets later calls on the same list find it as an
			// existing value.
			existValues.Add(value);
			_logger.Debug("UpdateTicketValues newValue:{NewValue}", value.Display(GdsPQ.DisplayFlags.All));
			return value;
		}
	}
}
