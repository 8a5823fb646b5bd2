/*
 * Reconciles one ticket summary (tinyTicket) with the booking's list of ticketed values: it either
 * refreshes a matching value or builds a new one and appends it. The full ticket is looked up by
 * number, its creation price quote is applied, and existValues is searched for a value that holds
 * the ticket number or matches on flight descriptors, PCC, pax type, carrier, amounts, baggage,
 * brands and prohibition flags. A match is dropped if any of its tickets is no longer actual. On a
 * match, data is merged in from the full ticket. Otherwise the ticket is detached from older
 * values, and descriptors, card, alternative total and fare components are derived for a new
 * value. existValues is changed in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.DataFabric
{
    public sealed partial class GdsBooking : GdsPersistentObject, IDataContextToken, IProcessingItem
    {
        /// <summary>
        /// Returns the value that now holds the ticket. Either the matched value is updated, or
        /// stale values are removed and deleted and a new one is appended to existValues.
        /// </summary>
        GdsTicketedValue UpdateOrCreateNewTicketedValue(DataContext context, List<GdsTicket> gdsTickets, GdsTicketTiny tinyTicket, List<GdsTicketedValue> existValues)
        {
            var flightSegments = GetRealFlightSegments(context);
            // tkt is null when gdsTickets is null or holds no ticket with this number; most later
            // fields then fall back to the tiny ticket.
            var tkt = gdsTickets?.FirstOrDefault(t => t.TicketNo == tinyTicket.TicketNo);

            if (tkt != null && tinyTicket.CreationPq != null)
            {
                // The ticket is saved only when ApplyCreationPq reports true.
                var applied = tkt.ApplyCreationPq(tinyTicket.CreationPq);

                if (applied)
                    tkt.Save(context);
            }

            // Because && binds tighter than ||, a value that already lists this ticket number
            // matches on that alone, even if it is not actual. Otherwise every later condition,
            // IsActual included, must hold. With tkt null, the ticket-based checks pass, the four
            // leading prohibit flags must be false, and ProhibitFarePenalty and MinimalBaggage
            // must be null.
            GdsTicketedValue existValue = existValues
                .FirstOrDefault(v => 
                    v.TicketNumbers.Any(tn => tn == tinyTicket.TicketNo) || // any ticketnumber
                    (
                        v.FlightSegmentValuedDescriptors.GetStringHash() == tinyTicket.FlightSegmentDescriptors.GetStringHash() ||
                        v.FlightSegmentValuedDescriptors.GetStringHash() == tkt?.GetFlightSegmentValuedDescriptors(context, flightSegments).GetStringHash()
                    ) // same flight descriptors
                    && v.PCC == (tinyTicket.PCC ?? tkt?.PCC)
                    && v.PaxType == (tkt?.PaxType ?? tinyTicket.GetPassenger(context, this)?.OriginalPaxType ?? "ADT")
                    && v.CarrierCode == tinyTicket.CarrierCode
                    && v.Tax == tinyTicket.TaxesTotal
                    && v.Total == tinyTicket.Total
                    && ((tkt == null || v.SameBaggage(context, tkt)))
                    && ((tkt == null || v.BrandCode == tkt.FareBrand))
                    && ((tkt == null || v.FlightSegmentValuedDescriptors.All((d) => tkt.Coupons.FirstOrDefault(d.Equals)?.BrandCode == d.BrandCode)))
                    && ((tkt == null || v.FlightSegmentValuedDescriptors.All((d) => tkt.Coupons.FirstOrDefault(d.Equals)?.EnforcedFareBasis == d.EnforcedFarebasis)))
                    && v.ProhibitUnbundledFareTypes == (tkt?.ProhibitUnbundledFareTypes ?? false)
                    && v.ProhibitNoBaggageFareTypes == (tkt?.ProhibitNoBaggageFareTypes ?? false)
                    && v.ProhibitNonRefundableFareTypes == (tkt?.ProhibitNonRefundableFareTypes ?? false)
                    && v.ProhibitRestrictedFares == (tkt?.ProhibitRestrictedFares ?? false)
                    && v.ProhibitFarePenalty == tkt?.ProhibitFarePenalty
                    && v.MinimalBaggage == tkt?.MinimalBaggage
                    && v.IsActual
                );

            // A missing issue time falls back to UnitTestHelpers.UtcNow.
            DateTime issued = tinyTicket.Issued ?? UnitTestHelpers.UtcNow;
			DateTime? issuedLocal = tkt?.GetLocalIssuedDate(context);

            // With no local date from the full ticket, a time of exactly midnight is treated as
            // date-only, so 00:00 stays as that date while 14:30 is converted from UTC through the
            // office's home city. It stays null if no city is found.
            if (issuedLocal == null)
            {
				if (issued.TimeOfDay == TimeSpan.Zero)
					issuedLocal = issued.Date;
                else
                {
					var gdsOfficeInfo = GdsOfficeInfo.GetOfficeInfo(context, GdsType, tinyTicket.PCC);
					var city = gdsOfficeInfo?.HomeCity(context);
					if (city != null)
						issuedLocal = city.UtcToLocalTime(context, issued);
                }
            }
            
            if (existValue != null)
            {
				// If any ticket of the match is missing from gdsTickets or not actual, the match
				// is discarded and the new-value path runs. When gdsTickets is null, this discards
				// any match that has at least one ticket number.
				foreach (string tktNumber in existValue.TicketNumbers)
				{
					var ct = gdsTickets?.FirstOrDefault(x => x.TicketNo == tktNumber);
					if (ct == null || !ct.IsActual)
					{
						existValue = null;
						break;
					}
				}
			}	

            if (existValue != null)
            {
                // After reactivating the match, every other value listing this ticket is marked
                // not actual, so only one actual value holds the ticket.
                existValue.IsActual = true;
                existValue.AddTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex);

                var r = existValues.Where(v => !ReferenceEquals(v, existValue) && v.TicketNumbers.Any(tktNo => tktNo == tinyTicket.TicketNo)).ToArray();
                r.ForEach(v => v.IsActual = false);

                if (tkt != null)
                {
                    // Fare components come from the ticket when empty, and otherwise are parsed
                    // from the fare calculation using the ticket's segments and the local issue
                    // date.
                    if (existValue.FareComponents == null || existValue.FareComponents.Length == 0)
                        existValue.FareComponents = tkt.FareComponents;
                
                    if ((existValue.FareComponents == null || existValue.FareComponents.Length == 0) && !string.IsNullOrWhiteSpace(tkt.FareCalculation))
                    {
                        var segments = tkt.GetTinyFlightSegments(context).ToArray();
                        existValue.FareComponents = FareCalculationParser.GetFareComponents(context, tkt.FareCalculation, segments, issuedLocal);
                    }
                
                    // Prohibition flags are OR-ed, so a flag that is set stays set.
                    // ProhibitFarePenalty is overwritten even with null, while MinimalBaggage
                    // changes only when the ticket has a value.
                    existValue.ProhibitUnbundledFareTypes |= tkt.ProhibitUnbundledFareTypes;
                    existValue.ProhibitNoBaggageFareTypes |= tkt.ProhibitNoBaggageFareTypes;
                    existValue.ProhibitNonRefundableFareTypes |= tkt.ProhibitNonRefundableFareTypes;
                    existValue.ProhibitNonChangeableFareTypes |= tkt.ProhibitNonChangeableFareTypes;
                    existValue.ProhibitRestrictedFares |= tkt.ProhibitRestrictedFares;
                
                    existValue.ProhibitFarePenalty = tkt.ProhibitFarePenalty;
                
                    if(tkt.MinimalBaggage != null)
                        existValue.MinimalBaggage = tkt.MinimalBaggage;
                
                    existValue.PointOfSale = tkt.PointOfSale;
                
                    // Account and corporate codes are replaced only when the ticket has some, and
                    // penalties are filled only when the value has none.
                    if (tkt.AccountCodes?.Length > 0)
                        existValue.AccountCodes = tkt.AccountCodes;

                    if (tkt.CorporateCodes?.Length > 0)
                        existValue.CorporateCodes = tkt.CorporateCodes;

                    if (existValue.Penalties == null && tkt.Penalties?.Length > 0)
                        existValue.Penalties = tkt.Penalties;

                    // ObFees, Commission, Markup and designator are always overwritten from the
                    // ticket; UpdateCommissionValue is called after Commission is set.
                    existValue.ObFees = tkt.ObFees;
                    existValue.Commission = tkt.CommissionRate;
                    existValue.UpdateCommissionValue();

                    existValue.Markup = tkt.Markup;
                    existValue.MarkupTicketDesignator = tkt.MarkupTicketDesignator;

                    // When the strong hashes differ, the stored descriptors are replaced by the
                    // ticket's own, with coupon brand and enforced fare basis copied onto each,
                    // and then serialized back to FlightSegmentValuedDescriptorJson.
                    if (existValue.FlightSegmentValuedDescriptors.GetStrongStringHash() != tkt.GetFlightSegmentValuedDescriptors(context, flightSegments).GetStrongStringHash())
                    {
                        var ticketDescriptors = tkt.GetFlightSegmentValuedDescriptors(context, flightSegments);
                        foreach (var descriptor in ticketDescriptors)
                        {
                            var coupon = tkt.Coupons?.FirstOrDefault(x => descriptor.Equals(x));
                            if (coupon == null)
                                continue;
                            
                            // && binds tighter than ||, so the coupon brand is copied when it is
                            // non-blank and differs, or whenever BrandCodeMatched is false or
                            // null. A null BrandCodeMatched becomes true, so a coupon with brand X
                            // and a null flag gives the descriptor X and a matched flag of true.
                            if (!string.IsNullOrWhiteSpace(coupon.BrandCode) && descriptor.BrandCode != coupon.BrandCode ||
                                coupon.BrandCodeMatched is not true)
                            {
                                descriptor.BrandCode = coupon.BrandCode;
                                descriptor.BrandCodeMatched = coupon.BrandCodeMatched ?? true;
                            }

                            if (!string.IsNullOrWhiteSpace(coupon.EnforcedFareBasis))
                                descriptor.EnforcedFarebasis = coupon.EnforcedFareBasis;
                        }

                        existValue.FlightSegmentValuedDescriptorJson = ticketDescriptors.ObjectToJson();
                    }

                    // Fare basis from flight coupons
                    if (existValue.FlightSegmentValuedDescriptors.Any(x => x.FareBasis == null))
                    {
                        var flightCoupons = tkt.GetFlightSegmentValuedDescriptors(context, flightSegments);
                        if (flightCoupons is { Length: > 0 })
                        {
                            // Only descriptors without a fare basis are filled, from the equal
                            // ticket descriptor; they stay null if none is equal.
                            foreach (var descriptor in existValue.FlightSegmentValuedDescriptors)
                            {
                                if (descriptor.FareBasis != null)
                                    continue;
                                
                                var c = flightCoupons.FirstOrDefault(x => x.Equals(descriptor));
                                descriptor.FareBasis = c?.FareBasis;
                            }
                        }
                    }
                }
                
                // The qualifier is set even when tkt is null. The tiny ticket's creation quote
                // takes priority over the full ticket's.
                existValue.FareQualifier = tinyTicket.CreationPq?.FareQualifier ?? tkt?.CreationPq?.FareQualifier ?? default;
                existValue.FareQualifierCode = tinyTicket.CreationPq?.FareQualifierCode ?? tkt?.CreationPq?.FareQualifierCode;

                _logger.Debug("UpdateTicketValues existValue:{ExistValue}", existValue.Display(GdsPQ.DisplayFlags.All));

                return existValue;
            }

            // With no usable match, the ticket is removed from every value that lists it. A value
            // is dropped from the list and deleted when RemoveTicket returns true. ToArray makes a
            // copy, so removing from existValues inside the loop is allowed.
            var ticketValues = existValues.Where(v => v.TicketNumbers.Any(tktNo => tktNo == tinyTicket.TicketNo)).ToArray();
			foreach (var ex in ticketValues)
			{
				if (ex.RemoveTicket(tinyTicket.TicketNo, tinyTicket.PaxIndex))
				{
					existValues.Remove(ex);
					ex.Delete(context);
				}
			}

			// Descriptors come from the full ticket. Otherwise they are built from the tiny
			// ticket's descriptors and enriched from the equal real flight segment, giving segment
			// number 0 and an unspecified cabin when none is equal. Baggage is chosen by passenger
			// type: CHD, INF, or ADT for anything else. If the tiny descriptors are null, the
			// result is an empty array.
			var descriptors = tkt?.GetFlightSegmentValuedDescriptors(context, flightSegments);
			if (descriptors == null || descriptors.Length == 0)
				descriptors = tinyTicket.FlightSegmentDescriptors?.Select(d =>
                {
                    var f = flightSegments.FirstOrDefault(d.Equals);
                    var passenger = tinyTicket.GetPassenger(context, this);
                    return new FlightSegmentValuedDescriptor(d, f?.SegmentNumber ?? 0, f?.ReservationClassCode, null, f?.MealCodes, f?.CabinClass ?? CabinClassEnum.Unspecified, null, null,
                        BaggageCondition.Parse(passenger?.PaxType == "CHD" ? f?.BaggageCHD : passenger?.PaxType == "INF" ? f?.BaggageINF : f?.BaggageADT, 22), null, null, f?.Status);
                }).ToArray() ?? Array.Empty<FlightSegmentValuedDescriptor>();

			// When the ticket has a card number, a virtual card on the PNR is preferred, then the
			// corporate card whose id equals CreditCardId, then any corporate card with that
			// number. Finding a card clears fop.
			CardBase card = null;			
			var fop = tkt?.FOP;
			if (!string.IsNullOrWhiteSpace(tkt?.CreditCardNumber))
			{
				var cards = VirtualCard.FindCardsByBooking(context, tkt.PNR, null);
				var cc = cards.FirstOrDefault(c => c.IsSame(tkt.CreditCardNumber, null, null));
				if (cc != null)
				{	
					card = cc;
					fop = null;
				}
				else
				{
					var corpCards = CorporateCard.GetAllCards(context);
					var cpc = corpCards.FirstOrDefault(c => c.Id == CreditCardId && c.IsSame(tkt.CreditCardNumber, null, null)) ?? corpCards.FirstOrDefault(c => c.IsSame(tkt.CreditCardNumber, null, null));
					if (cpc != null)
					{
						card = cpc;
						fop = null;
					}
				}
			}

			// Total /AlternativeTotal
			var total = tkt?.Total ?? tinyTicket.Total;
			// An alternative total is computed only when the ticket has none and both currencies
			// are non-blank and differ. For example, a total in a foreign currency for a booking
			// whose home country uses another currency is converted.
			var countryCurrency = GetHomePlace(context)?.GetCountry(context)?.CurrencyCode;
			var addlTotal = tkt?.AlternativeTotal;
			if (addlTotal == null && !string.IsNullOrWhiteSpace(total?.Currency) && !string.IsNullOrWhiteSpace(countryCurrency) && total.Currency != countryCurrency)
			{
				var issuedDate = tkt?.IssuedDate ?? tinyTicket.Issued;
				// A midnight issue time is moved to noon before conversion, so 00:00 becomes 12:00
				// on the same date.
				if (issuedDate != null && issuedDate.Value.TimeOfDay == TimeSpan.Zero)
					issuedDate = issuedDate.Value.AddHours(12);
				addlTotal = CurrencyRate.Convert(context, total, countryCurrency, GetHomePlace(context)?.GetCountry(context)?.ISOCode, issuedDate, GdsType.ToString());
			}

			// The same brand and enforced fare basis copy as in the update path. Nothing changes
			// when tkt is null, because no coupon is found.
			foreach (var descriptor in descriptors)
			{
				var coupon = tkt?.Coupons?.FirstOrDefault(x => descriptor.Equals(x));
				if(coupon == null)
					continue;
                
                if (!string.IsNullOrWhiteSpace(coupon.BrandCode) && descriptor.BrandCode != coupon.BrandCode ||
                    coupon.BrandCodeMatched is not true)
                {
                    descriptor.BrandCode = coupon.BrandCode;
                    descriptor.BrandCodeMatched = coupon.BrandCodeMatched ?? true;
                }

				if (!string.IsNullOrWhiteSpace(coupon.EnforcedFareBasis))
					descriptor.EnforcedFarebasis = coupon.EnforcedFareBasis;
			}

			// The same fare component fallback as in the update path, using the local issue date
			// from above.
			var fareComponents = tkt?.FareComponents;
			if ((fareComponents == null || fareComponents.Length == 0) && !string.IsNullOrWhiteSpace(tkt?.FareCalculation))
			{
				var segments = tkt.GetTinyFlightSegments(context).ToArray();
				fareComponents = FareCalculationParser.GetFareComponents(context, tkt.FareCalculation, segments, issuedLocal);
			}

			// Most arguments prefer the full ticket and fall back to the tiny ticket or defaults.
			// Pax type falls back to the passenger's original type and then ADT, and pax indexes
			// are empty when PaxIndex is null.
			GdsTicketedValue value = new GdsTicketedValue(
				Id,
				new [] { tinyTicket.TicketNo },
				true,
				false,
				GdsType,
				tkt?.PCC ?? tinyTicket.PCC,
				tkt?.PaxType ?? tinyTicket.GetPassenger(context, this)?.OriginalPaxType ?? "ADT",
				tinyTicket.PaxIndex == null ? Array.Empty<string>() : new [] { tinyTicket.PaxIndex },
				descriptors,
				tkt?.FareType ?? default,
				tkt?.CommissionRate ?? tkt?.CommissionPercent,
				tkt?.AccountCodes,
				tkt is { ForceAccountCodesUse: true},
				tkt?.CorporateCodes,
				tkt is { ForceCorporateCodesUse: true },
				fop,
				card,	
				tinyTicket.CarrierCode,
				tkt?.InflictedCarrier ?? false,
				tkt?.IssuerCode ?? "",	
				issuedLocal,
				issued,
				tkt?.BaseFare ?? tinyTicket.BaseFare,
				tkt?.EquivFare,
				tkt?.TaxTotal ?? tinyTicket.TaxesTotal,
				total,
				null,
				tkt?.CommissionAmount ?? tinyTicket.CommissionAmount,
				tkt?.ObFees,
				addlTotal,
				tkt?.TicketingCommand ?? tinyTicket.CreationPq?.CreationCommand,
				fareComponents,
				tkt?.FareCalculation,
				tkt?.ProhibitUnbundledFareTypes ?? false,
				tkt?.ProhibitNoBaggageFareTypes ?? false,
				tkt?.ProhibitNonRefundableFareTypes ?? false,
				tkt?.ProhibitNonChangeableFareTypes ?? false,
				tkt?.ProhibitRestrictedFares ?? false,
				tkt?.ProhibitFarePenalty,
				tkt?.ForcePaxType ?? false,
				tkt?.MinimalBaggage,
				tkt?.PointOfSale,
				tkt?.DiscountCodes,
				tinyTicket.CreationPq?.FareEndorsement,
				tkt?.Endorsment ?? tinyTicket.CreationPq?.TicketEndorsement,
				tkt?.AccompaniedBy,
				tkt?.Penalties,
				tkt?.HemisphereCode,
				tkt?.JourneyCode,
				tkt?.Markup,
                tkt?.MarkupTicketDesignator,
                tkt?.EndoAddition,
				tkt?.EndoOverride,
				tkt?.TourCode,
				tkt?.TourCodeType,
				tkt?.ForcedTourCode,
				tkt?.TaxExempts,
				tkt?.ItModifier ?? false)
			{
				// The initializer runs after the constructor, so IsActual comes from the tiny
				// ticket.
				IsActual = tinyTicket.IsActual,
				FareQualifier = tinyTicket.CreationPq?.FareQualifier ?? tkt?.CreationPq?.FareQualifier ?? default,
				FareQualifierCode = tinyTicket.CreationPq?.FareQualifierCode ?? tkt?.CreationPq?.FareQualifierCode
			};
			
			// The new value is appended, so later calls with the same list can match it.
			existValues.Add(value);

			_logger.Debug("UpdateTicketValues newValue:{NewValue}", value.Display(GdsPQ.DisplayFlags.All));

			return value;
		}
    }
}
