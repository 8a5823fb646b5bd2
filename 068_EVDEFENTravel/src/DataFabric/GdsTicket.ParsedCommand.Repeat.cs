/*
 * Extends the ticket with booking lookup, ticket-number formatting and matching, coupon-to-segment
 * conversion, status transition checks and the merge of a parsed pricing command. GetBookingAsync
 * first searches bookings already held in the data context and then loads one through a read-only
 * child context. When the booking carries split facts, it checks whether this ticket still belongs
 * to that booking before falling back to a history search. GetBookingError is cleared and refilled
 * on every GetBookingAsync call, so callers read it right after the call. ApplyParsedCommand
 * copies modifiers from a parsed command onto the ticket and its coupons and reports whether
 * anything was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Gds;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using FlightSegmentValuedDescriptor = EVDEFEN.Travel.DataFabric.Gds.FlightSegmentValuedDescriptor;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
	{
		[JsonIgnore]
		public GdsFixedPQ CreationPq
		{
			get => _creationPq;
			// Keeps CreationPqId in step with the object; assigning null also clears the id.
			private set
			{
				_creationPq = value;
				CreationPqId = _creationPq?.Id;
			}
		}
		[DataMember]
		[DbBackendColumn("CreationPq",Order = 111)]
		public string CreationPqId { get; set; }
		
		/// <summary>
		/// Exposes the computed IsVoided to its database column; the empty setter discards the
		/// loaded value, so IsVoided stays derived from VoidedUtc, VoidedBy and coupon statuses.
		/// </summary>
		[DbBackendColumn("IsVoided", IsNullable = true, Order = 120)]
		private bool? IsVoidedForDb
		{
			get => IsVoided;
			set { }
		}

		/// <summary>
		/// Returns null when the ticket has neither PNR nor booking id, when no booking is found or
		/// loading throws, or when a split booking no longer holds this ticket and no new id is
		/// set. The first and third of these fill GetBookingError.
		/// </summary>
		public async Task<GdsBooking> GetBookingAsync(DataContext context, CancellationToken ct,
			[CallerMemberName] string callerMethodName = "")
		{
			GetBookingError = null;
			Logger.Debug("GetBookingAsync for ticket {TicketNo} from {Method}", TicketNo, callerMethodName);
			// Both identifiers must be missing; either one alone is enough to search.
			if (string.IsNullOrWhiteSpace(PNR) && string.IsNullOrEmpty(GdsBookingId))
			{
				GetBookingError =
					"Reservation cannot be identified for the ticket " + DisplayTicketNo +
					" due to missing PNR information.";
				return null;
			}

            // The stored id is trusted unless it contains '%' after its first character; if the id
            // matches nothing, the PNR is compared to each booking's GdsBookId, or to its PNR when
            // GdsBookId is empty. Bookings are ordered newest BookDateUtc first, so the latest
            // match wins.
            var contextBooks = context.GetObjects<GdsBooking>();
            //если GdsBookId пришел по ticket (а не по gRPC из документа с таким bookId) - то мы его почти верим
            //Но на некабильных бронированиях (PAIRSNAMES) с апдейтом ТКП сама бронь не подтягионась - поэтому берем последнюю
            GdsBooking book = !string.IsNullOrEmpty(GdsBookingId) && GdsBookingId.IndexOf('%') <= 0
                ? contextBooks.OrderByDescending(x => x.BookDateUtc).FirstOrDefault(x => x.Id == GdsBookingId)
                  ?? contextBooks.OrderByDescending(x => x.BookDateUtc).FirstOrDefault(x => string.IsNullOrEmpty(x.GdsBookId) ? PNR == x.PNR : PNR == x.GdsBookId)
                : contextBooks.OrderByDescending(x => x.BookDateUtc).FirstOrDefault(x => string.IsNullOrEmpty(x.GdsBookId) ? PNR == x.PNR : PNR == x.GdsBookId);

            if (book == null)
			{
				Logger.Debug("Loading GdsBooking for ticket {TicketNo}. PNR={Pnr}, GdsBookingId={GdsBookingId}, " +
				             "contextBooks id={@ContextBookIds}", TicketNo, PNR, GdsBookingId, contextBooks.Select(x=>x.Id));
				try
				{
					// Loads into a separate read-only context built from the caller's and disposed
					// by await using; the search is by PNR when there is no booking id, otherwise
					// by id.
					var loadContext = new DataContext(context, readOnly: true);

					await using (loadContext)
						book = string.IsNullOrEmpty(GdsBookingId)
							? await GdsBooking.GetBookingAsync(loadContext, Gds.GetValueOrDefault(), PNR, ct: ct)
							: await ObjectFabric.GetObjectAsync<GdsBooking>(GdsBookingId, loadContext, ct: ct);
				}
				catch (Exception ex)
				{
					// Load failures are not rethrown; the message goes into GetBookingError and
					// the method returns null.
					Logger.Warning(ex, "Cannot load GdsBooking {BookId} for ticket {TicketNo}",
						string.IsNullOrEmpty(GdsBookingId) ? PNR : GdsBookingId, TicketNo);
					GetBookingError =
						"Unable to identify the ticket reservation due to an error: " +
						ex.Message;
					book = null;
				}
			}
			
			if (book == null)
				return null;
			// Adopts the found booking's id only when none was set.
			if (GdsBookingId == null)
				GdsBookingId = book.Id;
			// Without split facts the found booking is final, and its id overwrites any stored id.
			if (book.SplitFacts == null || book.SplitFacts.Length == 0)
			{
				GdsBookingId = book.Id;
				return book;
			}
			
			var gds = book.GdsType;
			// With split facts, the ticket is looked up among the booking's own tickets to see
			// whether it was moved out by the split.
			var origTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
			var me = origTinyTickets
				.FirstOrDefault(x => x.TicketNo == TicketNo);
			// A missing ticket, a "split" pax index or a deletion from the PNR all mean this
			// booking no longer owns the ticket, so the id is cleared to force a search.
			if (me == null || me.PaxIndex == "split" || me.IsDeletedFromPnr)
			{
				GdsBookingId = null;
				Log.ForContext<GdsTicket>().Debug("Ticket split move detected. Searching for new PNR");
			}

            if (string.IsNullOrWhiteSpace(GdsBookingId))
                book = await SearchForPnrFromHistoryAsync(book);

            // The found booking is returned only if a booking id is set again by this point.
            if (GdsBookingId == null)
				return null;
			return book;
		}

		/// <summary>
		/// Prefers a tiny ticket already in the context with the same number; otherwise it fetches
		/// including old records, picks the first one not deleted from the PNR, falls back to the
		/// first of any, and returns null when none exists.
		/// </summary>
		private GdsTicketTiny GetTicketTiny(DataContext context)
		{
			var tiny = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == TicketNo);
			if (tiny != null)
				return tiny;
			var tinyTickets = GdsTicketTiny.GetTinyTickets(context, TicketNo, fetchOld: true);
			tiny = tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr) ?? tinyTickets.FirstOrDefault();
			return tiny;
		}

		/// <summary>
		/// Async counterpart of GetTicketTiny with the same lookup order.
		/// </summary>
		private async Task<GdsTicketTiny> GetTicketTinyAsync(DataContext context, CancellationToken ct)
		{
			var tiny = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == TicketNo);
			if (tiny != null)
				return tiny;
			var tinyTickets = await GdsTicketTiny.GetTinyTicketsAsync(context, TicketNo, ct, fetchOld: true);
			tiny = tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr) ?? tinyTickets.FirstOrDefault();
			return tiny;
		}

		[DataMember]
		public string DisplayTicketNo => GetDisplayTicketNo(TicketNo, Conjunction);

		/// <summary>
		/// Needs at least three characters. Example: "5551234567890" gives "555-1234567890"; with
		/// conjunction "891" it gives "555-1234567890/891".
		/// </summary>
		public static string GetDisplayTicketNo(string ticketNumber, string conjunction = null)
		{
			if (string.IsNullOrWhiteSpace(conjunction))
				return $"{ticketNumber.Substring(0, 3)}-{ticketNumber.Substring(3)}";

			return $"{ticketNumber.Substring(0, 3)}-{ticketNumber.Substring(3)}{GetConjunctionDivider(ticketNumber, conjunction)}{conjunction}";
		}

		/// <summary>
		/// Compares last digits as characters. Ticket ending '0' and conjunction ending '1' give
		/// "/", as does 9 followed by 0. Ticket ending '5' and conjunction "891" give "-".
		/// </summary>
		private static string GetConjunctionDivider(string ticketNumber, string conjunction)
		{
			var ticketNumberLastDigit = ticketNumber.Substring(ticketNumber.Length - 1);
			var conjunctionLastDigit = conjunction.Substring(conjunction.Length - 1);
			var divider = (ticketNumberLastDigit == "9" && conjunctionLastDigit == "0")
			              || ticketNumberLastDigit[0] == conjunctionLastDigit[0] - 1
				? "/"
				: "-";
			return divider;
		}

		/// <summary>
		/// Builds one descriptor per non-ARUNK coupon. Baggage text is parsed with the carrier's
		/// one-piece weight or the global default. Bag descriptions are made only when the text is
		/// non-empty and Number is not 999. A kilogram allowance becomes a single piece of that
		/// weight; otherwise the parsed piece count is used.
		/// </summary>
		public FlightSegmentValuedDescriptor[] GetFlightSegmentValuedDescriptors(DataContext context, GdsFlightSegment[] realFlightSegments)
		{
			var carrier = GetCarrier(context);
			return Coupons
				.Where(cpn => cpn.DepartureCode != "ARUNK")
				.Select(cpn =>
				{
					var bg = cpn.Baggage;
					var parsed_baggage = BaggageCondition.Parse(bg, carrier?.GetDetails(context).OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
					BagDescription[] bagDescriptions = null;
					if (!string.IsNullOrEmpty(bg) && parsed_baggage.Number != 999)
					{
						if (parsed_baggage.Measure == BaggageMeasureType.Kilograms && parsed_baggage.Kilograms > 0)
							bagDescriptions = new[] { new BagDescription(1,null, parsed_baggage.Kilograms, 0, 0, 0, cpn.Baggage, false) };
						else
							bagDescriptions = new[] { new BagDescription(parsed_baggage.Number, null, parsed_baggage.Kilograms, 0, 0, 0, cpn.Baggage, false) };
					}
					// Pairs the coupon with a real segment by departure, arrival and marketing
					// carrier. Without a match, the segment number is 0, groups are -1, the cabin
					// is Unspecified and the status is null.
					var rs = realFlightSegments.FirstOrDefault(s =>
						cpn.DepartureCode == s.DepartureCode && cpn.ArrivalCode == s.ArrivalCode && cpn.CarrierCode == s.MarketingCarrierCode);
					var cs = rs?.SegmentNumber ?? 0;
					return new FlightSegmentValuedDescriptor(cs,
						cpn.DepartureCode, cpn.ArrivalCode, cpn.CarrierCode, cpn.FlightNo,
						cpn.DepartureDateTime ?? cpn.GetDepartureDateTimeUtc(context),
						rs?.SegmentGroup ?? -1, rs?.MarriageGroup ?? -1, cpn.BookingClass, cpn.FareBasis
						, null, rs?.CabinClass ?? CabinClassEnum.Unspecified, null, null, parsed_baggage, bagDescriptions
						, null, rs?.Status, cpn.BrandCode, cpn.BrandCodeMatched ?? false, cpn.RoundTheWorld)
					{
						EnforcedFarebasis = cpn.EnforcedFareBasis
					};
				})
				.ToArray();
		}

		public bool IsTicketNo(string tktNo)
		{
			return IsTicketNo(tktNo, TicketNo, Conjunction);
		}
		/// <summary>
		/// Both numbers must parse as long. Without a conjunction they must be equal. Otherwise the
		/// range's upper bound replaces the ticket number's last digits with the conjunction:
		/// ticket 5551234567890 with "891" accepts 5551234567890 and 5551234567891 only.
		/// </summary>
		public static bool IsTicketNo(string tktNoToCheck, string ticketNo, string conjunction)
		{
			if (!long.TryParse(ticketNo, out var repTktNoValue)
			    || !long.TryParse(tktNoToCheck, out var uniTktNoValue))
				return false;

			if (string.IsNullOrWhiteSpace(conjunction))
				return repTktNoValue == uniTktNoValue;

			if (!long.TryParse(string.Concat(ticketNo.AsSpan(0, ticketNo.Length - conjunction.Length), conjunction), out var to))
				return false;

			return uniTktNoValue >= repTktNoValue && uniTktNoValue <= to;
		}
		/// <summary>
		/// Returns null when there are no coupons; null and ARUNK coupons are skipped.
		/// </summary>
		public SegmentDescriptor[] GetSegmentDescriptors()
		{
			return _coupons?
				.Where(cpn => cpn != null && !cpn.IsArunk)
				.Select(cpn => new SegmentDescriptor(cpn.DepartureCode, cpn.ArrivalCode))
				.ToArray();
		}

		/// <summary>
		/// Throws through long.Parse if ticketNo is not numeric. It counts up until the number's
		/// text ends with the conjunction. Example: "5551234567890" with "892" stops at
		/// 5551234567892, and that value's tail from Right(conjunctionDigits) is appended after
		/// "-".
		/// </summary>
		public static string GetConjunctedTicketNo(string ticketNo, string conjunction, int conjunctionDigits = 3)
		{
			if (string.IsNullOrWhiteSpace(ticketNo))
				return ticketNo;

			if (string.IsNullOrWhiteSpace(conjunction))
				return ticketNo;

			long conjunctedTktNo = long.Parse(ticketNo);
			while (!conjunctedTktNo.ToString().EndsWith(conjunction))
				conjunctedTktNo++;

			return ticketNo + "-" + conjunctedTktNo.ToString().Right(conjunctionDigits);
		}
		
		/// <summary>
		/// Blank-to-blank is allowed, while blank on only one side is not. Statuses are
		/// dash-separated parts. Any old part of OK, UNKN or EXCH allows every change. Otherwise
		/// the parts are compared pairwise over the shorter list: "A-B" to "A-C" fails at the
		/// second part, and "RF-RF" to "RF" passes.
		/// </summary>
		public static bool IsPossibleTransition(string oldStatusString, string newStatusString)
		{
			if (string.IsNullOrWhiteSpace(oldStatusString) && string.IsNullOrWhiteSpace(newStatusString))
				return true;
			if (string.IsNullOrWhiteSpace(oldStatusString) || string.IsNullOrWhiteSpace(newStatusString))
				return false;
			var oldStatus = oldStatusString.Split('-');
			var newStatus = newStatusString.Split('-');
			if (oldStatus.Any(x => x == "OK" || x == "UNKN" || x == "EXCH"))
				return true;
			var n = Math.Min(oldStatus.Length, newStatus.Length);
			for (var i = 0; i < n; i++)
			{
				var o = oldStatus[i];
				var ne = newStatus[i];
				if (o != "OK" && o != "UNKN" && o != ne)
					return false;
			}

			return true;
		}

		/// <summary>
		/// Returns true when any value was written. Several branches (discount codes, pax type,
		/// AccompaniedBy, commission, markup, tax exempts) report true even when the new value
		/// equals the old one. Ticket-wide values take precedence over their per-segment or
		/// per-passenger lists.
		/// </summary>
		public bool ApplyParsedCommand(CommandParserBase parsedCommand)
		{
			var result = false;
			if (parsedCommand.InflictedCarrier != null)
			{
				InflictedCarrier = true;
				CarrierCode = parsedCommand.InflictedCarrier;
				result = true;
			}
			
			// A ticket-wide brand goes onto every coupon and marks it matched; the per-segment
			// list is used only when no ticket-wide brand is given.
			if (parsedCommand.BrandCode != null)
			{
				if (Coupons != null)
				{
					foreach (var cpn in Coupons)
					{
						if (cpn.BrandCode != parsedCommand.BrandCode)
						{
							cpn.BrandCode = parsedCommand.BrandCode;
							result = true;
						}

						if (cpn.BrandCodeMatched != true)
						{
							cpn.BrandCodeMatched = true;
							result = true;
						}
					}
				}
			}
			else if (parsedCommand.BrandsOnSegments != null)
			{
				// Segment numbers are matched to CouponNo; numbers with no coupon, and coupons
				// already carrying the same matched brand, are skipped.
				foreach (var brandByRange in parsedCommand.BrandsOnSegments)
				{
					foreach (var segmentNumber in brandByRange.SegmentNumbers)
					{
						var cpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
						if (cpn == null || (cpn.BrandCode == brandByRange.Code && cpn.BrandCodeMatched == true))
							continue;

						cpn.BrandCode = brandByRange.Code;
						cpn.BrandCodeMatched = true;
						result = true;
					}
				}
			}
			
			if (parsedCommand.RoundTheWorld)
			{
				if (Coupons != null)
				{
					foreach (var cpn in Coupons)
					{
						if (cpn.RoundTheWorld == false)
						{
							cpn.RoundTheWorld = true;
							result = true;
						}
					}
				}
			}
			else if (parsedCommand.RoundTheWorldOnSegments != null)
			{
				foreach (var segmentNumber in parsedCommand.RoundTheWorldOnSegments)
				{
					var cpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
					if (cpn == null || cpn.RoundTheWorld == true)
						continue;

					cpn.RoundTheWorld = true;
					result = true;
				}
			}
			
			// Assigns the command's account codes whenever IsEqualSets reports a difference, so a
			// command without codes can replace the existing ones.
			if (!AccountCodes.IsEqualSets(parsedCommand.AccountCodes))
			{
				AccountCodes = parsedCommand.AccountCodes;
				result = true;
			}
			if (ForceAccountCodesUse != parsedCommand.ForceAccountCodesUse)
			{
				ForceAccountCodesUse = parsedCommand.ForceAccountCodesUse;
				result = true;
			}
			
			if (!CorporateCodes.IsEqualSets(parsedCommand.CorporateCodes))
			{
				CorporateCodes = parsedCommand.CorporateCodes;
				result = true;
			}
			if (ForceCorporateCodesUse != parsedCommand.ForceCorporateCodesUse)
			{
				ForceCorporateCodesUse = parsedCommand.ForceCorporateCodesUse;
				result = true;
			}

			// A null ForcePaxType, FareType None, or a null hemisphere or journey code leaves the
			// current value in place.
			if (parsedCommand.ForcePaxType != null && ForcePaxType != parsedCommand.ForcePaxType.Value)
			{
				ForcePaxType = parsedCommand.ForcePaxType.Value;
				result = true;
			}

			if (FareType != parsedCommand.FareType && parsedCommand.FareType != FareTypeEnum.None)
			{
				FareType = parsedCommand.FareType;
				result = true;
			}

			if (ProhibitUnbundledFareTypes != parsedCommand.ProhibitUnbundledFareTypes)
			{
				ProhibitUnbundledFareTypes = parsedCommand.ProhibitUnbundledFareTypes;
				result = true;
			}
			
			if (ProhibitNoBaggageFareTypes != parsedCommand.ProhibitNoBaggageFareTypes)
			{
				ProhibitNoBaggageFareTypes = parsedCommand.ProhibitNoBaggageFareTypes;
				result = true;
			}
			
			if (ProhibitNonRefundableFareTypes != parsedCommand.ProhibitNonRefundableFareTypes)
			{
				ProhibitNonRefundableFareTypes = parsedCommand.ProhibitNonRefundableFareTypes;
				result = true;
			}
			
			if (ProhibitNonChangeableFareTypes != parsedCommand.ProhibitNonChangeableFareTypes)
			{
				ProhibitNonChangeableFareTypes = parsedCommand.ProhibitNonChangeableFareTypes;
				result = true;
			}
			if (ProhibitRestrictedFares != parsedCommand.ProhibitRestrictedFares)
			{
				ProhibitRestrictedFares = parsedCommand.ProhibitRestrictedFares;
				result = true;
			}

			if (ProhibitFarePenalty != parsedCommand.ProhibitFarePenalty)
			{
				ProhibitFarePenalty = parsedCommand.ProhibitFarePenalty;
				result = true;
			}

			if (HemisphereCode != parsedCommand.HemisphereCode && parsedCommand.HemisphereCode != null)
			{
				HemisphereCode = parsedCommand.HemisphereCode;
				result = true;
			}

			if (JourneyCode != parsedCommand.JourneyCode && parsedCommand.JourneyCode != null)
			{
				JourneyCode = parsedCommand.JourneyCode;
				result = true;
			}
			
			if (MinimalBaggage != parsedCommand.MinimalBaggage)
			{
				MinimalBaggage = parsedCommand.MinimalBaggage;
				result = true;
			}
			
			// Ticket-wide fare basis goes to all coupons; per-segment entries apply only to
			// coupons found by CouponNo.
			if (parsedCommand.EnforcedFarebasis != null)
			{
				if (Coupons != null)
				{
					foreach (var cpn in Coupons)
					{
						if (cpn.EnforcedFareBasis != parsedCommand.EnforcedFarebasis)
						{
							cpn.EnforcedFareBasis = parsedCommand.EnforcedFarebasis;
							result = true;
						}
					}
				}
			}
			else if (parsedCommand.FarebasisesOnSegments != null)
			{
				foreach (var enforcedByRange in parsedCommand.FarebasisesOnSegments)
				{
					foreach (var segmentNumber in enforcedByRange.SegmentNumbers)
					{
						var cpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
						if (cpn == null || cpn.EnforcedFareBasis == enforcedByRange.Code)
							continue;

						cpn.EnforcedFareBasis = enforcedByRange.Code;
						result = true;
					}
				}
			}

			if (PointOfSale != parsedCommand.PointOfSale)
			{
				PointOfSale = parsedCommand.PointOfSale;
				result = true;
			}
			
			// A ticket-wide list wins; otherwise only the first per-passenger entry whose indexes
			// include this ticket's PaxTatoo is applied.
			if (parsedCommand.DiscountCodes != null)
			{
				DiscountCodes = parsedCommand.DiscountCodes;
				result = true;
			}
			else if (parsedCommand.DiscountCodesOnPaxes != null)
			{
				foreach (var cpn in parsedCommand.DiscountCodesOnPaxes)
				{
					if (cpn.PaxIndexes.All(x => !PaxTattoosComparer.Default.Equals(x, this.PaxTatoo)))
						continue;
					
					DiscountCodes = cpn.Codes;
					result = true;
					break;
				}
			}
			
			// Takes the first passenger entry that has a type and either no indexes or an index
			// equal to this ticket's PaxTatoo.
			if (parsedCommand.Paxes != null && parsedCommand.Paxes.Length> 0)
			{
				foreach (var pax in parsedCommand.Paxes)
				{
					if (string.IsNullOrWhiteSpace(pax.PaxType))
						continue;
					
					if (pax.PaxIndexes != null && pax.PaxIndexes.All(x=>!PaxTattoosComparer.Default.Equals(x, PaxTatoo)))
						continue;
					
					PaxType = pax.PaxType;
					result = true;
					break;
				}
			}
			
			if (parsedCommand.AccompaniedBy != null)
			{
				AccompaniedBy = parsedCommand.AccompaniedBy;
				result = true;
			}

			// Blank commission text is ignored rather than clearing the rate.
			if (!string.IsNullOrWhiteSpace(parsedCommand.Commission))
			{
				CommissionRate = parsedCommand.Commission;
				result = true;
			}

            if (parsedCommand.Markup != null)
            {
                Markup = parsedCommand.Markup == null ? null : parsedCommand.Markup;
                MarkupTicketDesignator = parsedCommand.MarkupTicketDesignator;
                result = true;
            }

			// An empty or null exemption list leaves the existing exemptions untouched.
			if (parsedCommand.TaxExempts is { Length: > 0 })
			{
				TaxExempts = parsedCommand.TaxExempts;
				result = true;
			}

            return result;
		}

		public bool IsVoided
		{
			get
			{
				// Any of voided time, voiding user or a single Void coupon marks the ticket
				// voided.
				return VoidedUtc != null || !string.IsNullOrWhiteSpace(VoidedBy) || _coupons?.Any(c => c.CouponStatus == GdsTicketCouponStatusEnum.Void) == true;
			}
		}
	}
}
