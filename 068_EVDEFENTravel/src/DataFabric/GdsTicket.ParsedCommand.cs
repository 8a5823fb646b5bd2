/*
 * Finds the booking (PNR) a ticket belongs to. It looks first among objects already in the data
 * context, then loads it through a separate DataContext built from the current one, and follows a
 * split ticket into the booking it moved to by way of its tiny ticket records. The rest of the
 * partial formats and range-matches ticket numbers that carry conjunction suffixes, and builds
 * per-coupon flight segment descriptors merged with the booking's segments. It also checks coupon
 * status transitions and copies pricing modifiers from a parsed command onto the ticket and its
 * coupons, reporting whether anything changed. GetBookingAsync writes GdsBookingId and
 * GetBookingError as side effects, so callers should read those only after awaiting it.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio.Settings;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Ticket object from GDS.
	/// </summary>
	public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
	{
		/// <summary>
		/// Returns null in three cases: no identifier, a load that throws, or a ticket no longer
		/// found after a split. Only the first two set GetBookingError; a booking that simply isn't
		/// found leaves the error null. The caller name is used only in the debug log.
		/// </summary>
		public async Task<GdsBooking> GetBookingAsync(DataContext context, CancellationToken ct,
			[System.Runtime.CompilerServices.CallerMemberName] string callerMethodName = "")
		{
			// Reset first so an error from an earlier call does not survive a later successful
			// lookup.
			GetBookingError = null;
			Logger.Debug("GetBookingAsync for ticket {TicketNo} from {Method}", TicketNo, callerMethodName);

			// PNR must be non-blank, but GdsBookingId only non-empty, so a whitespace-only id
			// still counts as present here.
			if (string.IsNullOrWhiteSpace(PNR) && string.IsNullOrEmpty(GdsBookingId))
			{
				GetBookingError =
					"Reservation cannot be identified for the ticket " + DisplayTicketNo +
					" due to missing PNR information.";
				return null;
			}

			// Searching tracked objects first avoids a load when the booking is already in this
			// context.
			var contextBooks = context.GetObjects<GdsBooking>(true);

			// An id with '%' after its first character is not looked up by id; only the PNR is
			// matched. Ordering by BookDateUtc descending makes the newest matching booking
			// win.
			var book = !(string.IsNullOrEmpty(GdsBookingId) || GdsBookingId.IndexOf('%') > 0)
				? contextBooks.OrderByDescending(x => x.BookDateUtc)
					              .FirstOrDefault(x => x.Id == GdsBookingId) ??
				              contextBooks.OrderByDescending(x => x.BookDateUtc)
					              .FirstOrDefault(x => x.PNR == PNR)
				: contextBooks.OrderByDescending(x => x.BookDateUtc)
					.FirstOrDefault(x => x.PNR == PNR);

			// Only when nothing in the context matched by id or PNR is the booking loaded.
			if (book is null)
			{
				Logger.Debug(
					"Loading GdsBooking for ticket {TicketNo}. PNR={Pnr}, GdsBookingId={GdsBookingId}, contextBooks id={@ContextBookIds}"
					, TicketNo, PNR, GdsBookingId, contextBooks.Select(x => x.Id));
				try
				{
					// Objects loaded into loadContext are transferred into the caller's context
					// under LockId before loadContext is disposed at the end of the try block.
					await using var loadContext = new DataContext(context, true);
					// The restriction key is PNR, or the booking id when PNR is null, or "***"
					// when both are null. With no restriction found, both search flags default to
					// true.
					var restriction = context.GetGdsRestriction(PNR ?? GdsBookingId ?? "***", Gds);
					var allowSearchInAllPccs = restriction?.AllowSearchObjectInAllPccs ?? true;
					// OfType<string> drops null PCCs, so PCC "ABC" with OpenPcc null gives
					// ["ABC"].
					var possiblePccs = new[] { PCC, OpenPcc }.OfType<string>().ToArray();
					// With no booking id the booking is fetched by PNR; otherwise it is fetched by
					// id, and the restriction is keyed on that same value.
					if (string.IsNullOrEmpty(GdsBookingId))
					{
						loadContext
							.SetGdsRestriction(PNR, Gds ?? GdsEnum.Unspecified, null, allowSearchInAllPccs, restriction?.PossibleSwitchToObjectPcc ?? true, possiblePccs);
						book = await GdsBooking.GetBookingAsync(loadContext, Gds ?? GdsEnum.Unspecified,
							PNR, null, false, ct).ConfigureAwait(false);
					}
					else
					{
						loadContext
							.SetGdsRestriction(GdsBookingId, Gds ?? GdsEnum.Unspecified, null, allowSearchInAllPccs, restriction?.PossibleSwitchToObjectPcc ?? true, possiblePccs);
						book = await ObjectFabric.GetObjectAsync<GdsBooking>(GdsBookingId, loadContext, ct: ct).ConfigureAwait(false);
					}

					loadContext.TransferPersistentObjects(context, LockId);
				}
				catch (OperationCanceledException)
				{
					// Cancellation propagates to the caller instead of being turned into
					// GetBookingError like other exceptions.
					throw;
				}
				catch (Exception ex)
				{
					Logger.Warning(ex, "Cannot load GdsBooking {BookId} for ticket {TicketNo}",
						string.IsNullOrEmpty(GdsBookingId) ? PNR : GdsBookingId, TicketNo);
					GetBookingError = $"Unable to identify the ticket reservation due to an error: {ex.Message}";
					book = null;
				}
			}

			if (book is null)
				return null;

			// Fills the id from the found booking only when none was set, so an existing id
			// (including one containing '%') is kept at this point.
			GdsBookingId ??= book.Id;

			// A booking with no split facts is taken as the ticket's home, and the id is
			// overwritten with that booking's own id.
			if (book.SplitFacts is not { Length: > 0 })
			{
				GdsBookingId = book.Id;
				return book;
			}

			var gds = book.GdsType;
			// For a split booking, the ticket's own tiny record in it decides whether it still
			// lives here. The match needs the same TicketNo and either no conjunction on the
			// record or the same one.
			var origTinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			var me = origTinyTickets.FirstOrDefault(x => x.TicketNo == TicketNo && (string.IsNullOrEmpty(x.Conjunction) || x.Conjunction == Conjunction));
			// Clearing the id when the record is missing, marked "split" or deleted from the PNR
			// is what triggers the recalculation below.
			if (me is not { PaxIndex: not "split" } || me.IsDeletedFromPnr)
			{
				GdsBookingId = null;
				Logger.Debug("Ticket split move detected. Searching for new PNR");
			}

			// Time to recalculate PNR, GDS PNR ID for the ticket
			if (string.IsNullOrWhiteSpace(GdsBookingId))
				book = await RecalculateSplitBookingId(book, context, ct, gds, origTinyTickets).ConfigureAwait(false);

			// Recalculation leaves the id null when the ticket cannot be located, and then no
			// booking is returned.
			if (GdsBookingId == null)
				return null;

			return book;
		}

		/// <summary>
		/// Sets GdsBookingId as a side effect and returns the booking to use. On failure it returns
		/// the original booking with the id left null, which the caller turns into a null result.
		/// Its live check ignores conjunction, unlike the caller's match.
		/// </summary>
		private async Task<GdsBooking> RecalculateSplitBookingId(GdsBooking book, DataContext context, CancellationToken ct, GdsEnum gds, GdsTicketTiny[] origTinyTickets)
		{
			// If the ticket is still listed live among this booking's tickets, the booking is kept
			// as its home.
			if (!origTinyTickets.Any(x => x.TicketNo == TicketNo && x.PaxIndex != "split" && !x.IsDeletedFromPnr))
			{
				GdsTicketTiny tiny = null;
				// This ticket usually moved in another booking after being split and booking was being recalculated. Trying to search for tiny
				var tinyTickets = (await GdsTicketTiny.GetTinyTicketsAsync(context, TicketNo, ct).ConfigureAwait(false)).Where(x => x.GdsBookingId != book.Id).ToList();

				// Prefers a live tiny ticket with a flight. Failing that, it takes any live one.
				tiny = tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr && x.FlightSegmentDescriptors?.Length > 0) ??
					tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr);

				Logger.Debug("We've found tiny ticket with ID {TinyId}", tiny?.Id);
				// Without a tiny ticket GdsBookingId stays empty and the caller returns null.
				if (tiny is null)
				{
					Logger.Warning("Ticket {TicketNo} not found in any booking & tickets", TicketNo);
				}
				else
				{
					// The tiny ticket's GdsBookingId names the new booking. It is loaded straight
					// into the caller's context rather than a separate one.
					var newSplitAn = tiny.GdsBookingId;
					Logger.Debug("Ticket {TicketNo} must be found in booking with SplitAN {NewSplitAn}", TicketNo, newSplitAn);
					var newBook = await ObjectFabric.GetObjectAsync<GdsBooking>(newSplitAn, context, ct: ct)
						.ConfigureAwait(false);
					Logger.Debug("Ticket {TicketNo} looking in {NewSplitAn}, success {Success}", TicketNo, newSplitAn,
						newBook is not null);
					if (newBook is not null)
					{
						GdsBookingId = newBook.Id;
						return newBook;
					}
					else
					{
						GdsBookingId = null; // => Not found
					}
				}
			}
			else
			{
				Logger.Debug("Ticket {TicketNo} found in split facts of the current booking. Regarding is as active",
					book.Id);
				// Restores the id the caller cleared. This can happen when the caller's
				// conjunction-aware match failed but a live record with the same TicketNo exists.
				GdsBookingId = book.Id;
			}

			return book;
		}

		/// <summary>
		/// Context objects win and are taken by TicketNo regardless of deletion state. Loaded ones
		/// prefer a record not deleted from the PNR, then any, and the result is null when none
		/// exist.
		/// </summary>
		private GdsTicketTiny GetTicketTiny(DataContext context)
		{
			var tiny = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == TicketNo);
			if (tiny is not null)
			{
				return tiny;
			}
			var tinyTickets = GdsTicketTiny.GetTinyTickets(context, TicketNo, true);
			tiny = tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr) ?? tinyTickets.FirstOrDefault();
			return tiny;
		}

		/// <summary>
		/// Async twin of GetTicketTiny with the same lookup order.
		/// </summary>
		private async Task<GdsTicketTiny> GetTicketTinyAsync(DataContext context, CancellationToken ct)
		{
			var tiny = context.GetObjects<GdsTicketTiny>(false).FirstOrDefault(x => x.TicketNo == TicketNo);
			if (tiny is not null)
			{
				return tiny;
			}
			var tinyTickets = await GdsTicketTiny.GetTinyTicketsAsync(context, TicketNo, ct, true).ConfigureAwait(false);
			tiny = tinyTickets.FirstOrDefault(x => !x.IsDeletedFromPnr) ?? tinyTickets.FirstOrDefault();
			return tiny;
		}

		[DataMember]
		public string DisplayTicketNo => GetDisplayTicketNo(TicketNo, Conjunction);

		/// <summary>
		/// Inserts a dash after the first three characters, so the number needs at least three. For
		/// example, "1234567890123" gives "123-4567890123", and with conjunction "24" it gives
		/// "123-4567890123/24".
		/// </summary>
		public static string GetDisplayTicketNo(string ticketNumber, string conjunction=null)
		{
			if (string.IsNullOrWhiteSpace(conjunction))
				return $"{ticketNumber.Substring(0,3)}-{ticketNumber.Substring(3)}";
			else
				return $"{ticketNumber.Substring(0, 3)}-{ticketNumber.Substring(3)}{GetConjunctionDivider(ticketNumber, conjunction)}{conjunction}";
		}

		/// <summary>
		/// Returns "/" when the conjunction's last digit is one above the ticket's last digit,
		/// using character codes (e.g. '3' and '4'), with 9 to 0 handled separately. Any other
		/// pair, such as '3' and '5', gives "-".
		/// </summary>
		private static string GetConjunctionDivider(string ticketNumber, string conjunction)
		{
			var lastTicketDigit = ticketNumber.Substring(ticketNumber.Length - 1);
			var lastConjunctionDigit = conjunction.Substring(conjunction.Length - 1);
			if (lastTicketDigit == "9" && lastConjunctionDigit == "0")
				return "/";            // 9/0-2 but 123456789/0

			return lastTicketDigit[0] + 1 == lastConjunctionDigit[0] ? "/" : "-";
		}

		/// <summary>
		/// Returns flight segments valued descriptors as accumulated by the ticket object.
		/// </summary>
		/// <param name="realFlightSegments">
		/// FS collection in which descriptors will be supplemented with missed information. Usually taken from <see cref="GdsBooking"/>.
		/// </param>
		public FlightSegmentValuedDescriptor[] GetFlightSegmentValuedDescriptors(DataContext context, GdsFlightSegment[] realFlightSegments)
		 {
			// The carrier is resolved once; its per-piece weight is used for every coupon's
			// baggage parse.
			var carrier = GetCarrier(context);
			// Coupons with departure code "ARUNK" are skipped, so there can be fewer descriptors
			// than coupons.
			var valuedDescs = Coupons.Where(cpn=>cpn.DepartureCode!="ARUNK").Select(cpn =>
				{
					var bc = cpn.Baggage;
					// Piece weight comes from the carrier details when available, otherwise from
					// the global setting.
					var bcond = BaggageCondition.Parse(bc, carrier?.GetDetails(context).OnePlaceWeightKg ?? GDSCommonSettings.OneBaggagePlaceWeightKg);
					BagDescription[] bd = null;
					// No bag description is built when the baggage text is empty or the parsed
					// Number is 999.
					if (!string.IsNullOrEmpty(bc) && bcond.Number != 999)
					{
						// A positive kilogram allowance becomes one bag of that weight (e.g. 23 kg
						// gives one 23 kg bag); otherwise the parsed piece count is used.
						if (bcond.Measure == BaggageMeasureType.Kilograms && bcond.Kilograms > 0)
							bd = new BagDescription[] { new BagDescription(1, null, bcond.Kilograms, 0, 0, 0, cpn.Baggage) };
						else
							bd = new BagDescription[] { new BagDescription(bcond.Number, null, bcond.Kilograms, 0, 0, 0, cpn.Baggage) };
					}
					// The first segment with the same departure, arrival and marketing carrier
					// wins. Unmatched coupons get segment number 0, groups -1, cabin Unspecified
					// and status null.
					var gdsFlightSegment = realFlightSegments.FirstOrDefault(s => cpn.DepartureCode == s.DepartureCode && cpn.ArrivalCode == s.ArrivalCode && cpn.CarrierCode == s.MarketingCarrierCode);
					int seNo = gdsFlightSegment?.SegmentNumber ?? 0;
					// The stored departure time is used when present; otherwise it is computed in
					// UTC from the context.
					return new FlightSegmentValuedDescriptor(seNo, cpn.DepartureCode, cpn.ArrivalCode, cpn.CarrierCode,cpn.FlightNo, 
						cpn.DepartureDateTime ?? cpn.GetDepartureDateTimeUtc(context), 
						gdsFlightSegment?.SegmentGroup ?? -1, 
						gdsFlightSegment?.MarriageGroup ?? -1, cpn.BookingClass, cpn.FareBasis, 
						null, gdsFlightSegment?.CabinClass ?? CabinClassEnum.Unspecified, 
						null, null, 
						bcond,
						bd, 
						null, gdsFlightSegment?.Status, 
						cpn.BrandCode, cpn.BrandCodeMatched == true, cpn.RoundTheWorld
					)
					{
						EnforcedFarebasis = cpn.EnforcedFareBasis
					};
				}

			);
			return valuedDescs.ToArray();
		}

		public bool IsTicketNo(string tktNo)
		{
			return IsTicketNo(tktNo, TicketNo, Conjunction);
		}

		/// <summary>
		/// Both numbers must parse as long. Without a conjunction they must be equal. With one, the
		/// conjunction replaces the same number of trailing digits to form the range end:
		/// "1234567890123" with "25" accepts 1234567890123 through 1234567890125.
		/// </summary>
		public static bool IsTicketNo(string tktNoToCheck, string ticketNo, string conjunction)
		{
			if (!long.TryParse(ticketNo, out var tktNo)
			    || !long.TryParse(tktNoToCheck, out var tktNoP))
				return false;
			if (string.IsNullOrWhiteSpace(conjunction))
				return tktNo == tktNoP;

			var conjunctedTktNo = $"{ticketNo[..^conjunction.Length]}{conjunction}";
			if (!long.TryParse(conjunctedTktNo, out var ctn))
				return false;
			return tktNoP >= tktNo && tktNoP <= ctn;
		}


		/// <summary>
		/// Returns null when _coupons is null; null and ARUNK coupons are left out.
		/// </summary>
		public SegmentDescriptor[] GetSegmentDescriptors()
		{
			return _coupons?.Where(cpn=>cpn is not null && !cpn.IsArunk).Select(cpn => new SegmentDescriptor(cpn.DepartureCode, cpn.ArrivalCode)).ToArray();
		}

		/// <summary>
		/// Blank inputs return ticketNo unchanged. Otherwise the number is counted up until its
		/// decimal text ends with the conjunction (e.g. 1234567890123 with "25" stops at
		/// 1234567890125), then Right(conjunctionDigits) of that value is appended after a dash.
		/// </summary>
		public static string GetConjunctedTicketNo(string ticketNo, string conjunction, int conjunctionDigits = 3)
		{
			if (string.IsNullOrWhiteSpace(ticketNo)) return ticketNo;
			if (string.IsNullOrWhiteSpace(conjunction)) return ticketNo;
			var tn = long.Parse(ticketNo);
			while (!tn.ToString().EndsWith(conjunction)) tn++;
			return ticketNo + "-" + tn.ToString().Right(conjunctionDigits);
		}

		/// <summary>
		/// Evaluates if a transition from one status to another is possible from point of ticket processing.
		/// </summary>
		/// <param name="oldStatusString">The old status string.</param>
		/// <param name="newStatusString">The new status string.</param>
		public static bool IsPossibleTransition(string oldStatusString, string newStatusString)
		{
			if (string.IsNullOrWhiteSpace(oldStatusString) && string.IsNullOrWhiteSpace(newStatusString)) return true;
			if (string.IsNullOrWhiteSpace(oldStatusString) || string.IsNullOrWhiteSpace(newStatusString)) return false;
			var oldSplitStatuses = oldStatusString.Split('-');
			var newSplitStatuses = newStatusString.Split('-');
			if (oldSplitStatuses.Any(x => x == "OK" || x == "UNKN" || x == "EXCH")) return true;
			var minloopcount = Math.Min(oldSplitStatuses.Length, newSplitStatuses.Length);
			for (var i = 0; i < minloopcount; i++)
			{
				var os = oldSplitStatuses[i];
				var ns = newSplitStatuses[i];
				if (os != "OK" && os != "UNKN" && os != ns)
					return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true when anything was set. Account and corporate codes, force flags, prohibit
		/// flags, PointOfSale and MinimalBaggage are overwritten even by null or default values.
		/// Other fields change only when the command supplies a value. Some branches report a
		/// change even when the new value equals the old one.
		/// </summary>
		public bool ApplyParsedCommand(CommandParserBase parsedCommand)
		{
			var isChanged = false;
			if (parsedCommand.InflictedCarrier != null)
			{
				InflictedCarrier = true;
				CarrierCode = parsedCommand.InflictedCarrier;
				isChanged = true;
			}

			// A whole-ticket brand code overrides per-segment brands. Segment numbers are matched
			// against CouponNo, and unknown numbers are skipped.
			if (parsedCommand.BrandCode is not null)
			{
				if (Coupons is not null)
					foreach (var cpn in Coupons)
					{
						if (cpn.BrandCode != parsedCommand.BrandCode)
						{
							cpn.BrandCode = parsedCommand.BrandCode;
							isChanged = true;
						}
						if (cpn.BrandCodeMatched != true)
						{
							cpn.BrandCodeMatched = true;
							isChanged = true;
						}
					}
			}
			else if (parsedCommand.BrandsOnSegments is not null)
				foreach (var codesOnSegment in parsedCommand.BrandsOnSegments)
				{
					foreach (var segmentNumber in codesOnSegment.SegmentNumbers)
					{
						var gdsCpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
						if (gdsCpn is null || (gdsCpn.BrandCode == codesOnSegment.Code && gdsCpn.BrandCodeMatched == true)) continue;
						gdsCpn.BrandCode = codesOnSegment.Code;
						gdsCpn.BrandCodeMatched = true;
						isChanged = true;
					}
				}

			// Round-the-world is only ever set to true here, never cleared.
			if (parsedCommand.RoundTheWorld)
			{
				if (Coupons != null)
					foreach (var cpn in Coupons)
					{
						if (cpn.RoundTheWorld is not true)
						{
							cpn.RoundTheWorld = true;
							isChanged = true;
						}
					}
			}
			else if (parsedCommand.RoundTheWorldOnSegments != null)
				foreach (var segmentNumber in parsedCommand.RoundTheWorldOnSegments)
				{
					var gdsCpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
					if (gdsCpn is null || gdsCpn.RoundTheWorld) continue;
					gdsCpn.RoundTheWorld = true;
					isChanged = true;
				}

			// Replaced unless IsEqualSets reports the two collections equal.
			if (!AccountCodes.IsEqualSets(parsedCommand.AccountCodes))
			{
				AccountCodes = parsedCommand.AccountCodes;
				isChanged = true;
			}

			if (ForceAccountCodesUse != parsedCommand.ForceAccountCodesUse)
			{
				ForceAccountCodesUse = parsedCommand.ForceAccountCodesUse;
				isChanged = true;
			}

			if (!CorporateCodes.IsEqualSets(parsedCommand.CorporateCodes))
			{
				CorporateCodes = parsedCommand.CorporateCodes;
				isChanged = true;
			}

			if (ForceCorporateCodesUse != parsedCommand.ForceCorporateCodesUse)
			{
				ForceCorporateCodesUse = parsedCommand.ForceCorporateCodesUse;
				isChanged = true;
			}

			if (parsedCommand.ForcePaxType is { } forcePaxType && ForcePaxType != forcePaxType)
			{
				ForcePaxType = forcePaxType;
				isChanged = true;
			}

			if (FareType != parsedCommand.FareType && parsedCommand.FareType != FareTypeEnum.Unspecified)
			{
				FareType = parsedCommand.FareType;
				isChanged = true;
			}

			if (ProhibitUnbundledFareTypes != parsedCommand.ProhibitUnbundledFareTypes)
			{
				ProhibitUnbundledFareTypes = parsedCommand.ProhibitUnbundledFareTypes;
				isChanged = true;
			}

			if (ProhibitNoBaggageFareTypes != parsedCommand.ProhibitNoBaggageFareTypes)
			{
				ProhibitNoBaggageFareTypes = parsedCommand.ProhibitNoBaggageFareTypes;
				isChanged = true;
			}

			if (ProhibitNonRefundableFareTypes != parsedCommand.ProhibitNonRefundableFareTypes)
			{
				ProhibitNonRefundableFareTypes = parsedCommand.ProhibitNonRefundableFareTypes;
				isChanged = true;
			}

			if (ProhibitNonChangeableFareTypes != parsedCommand.ProhibitNonChangeableFareTypes)
			{
				ProhibitNonChangeableFareTypes = parsedCommand.ProhibitNonChangeableFareTypes;
				isChanged = true;
			}

			if (ProhibitRestrictedFares != parsedCommand.ProhibitRestrictedFares)
			{
				ProhibitRestrictedFares = parsedCommand.ProhibitRestrictedFares;
				isChanged = true;
			}

			if (ProhibitFarePenalty != parsedCommand.ProhibitFarePenalty)
			{
				ProhibitFarePenalty = parsedCommand.ProhibitFarePenalty;
				isChanged = true;
			}

			if (HemisphereCode != parsedCommand.HemisphereCode &&
			    parsedCommand.HemisphereCode is not null)
			{
				HemisphereCode = parsedCommand.HemisphereCode;
				isChanged = true;
			}

			if (JourneyCode != parsedCommand.JourneyCode &&
			    parsedCommand.JourneyCode is not null)
			{
				JourneyCode = parsedCommand.JourneyCode;
				isChanged = true;
			}

			if (MinimalBaggage != parsedCommand.MinimalBaggage)
			{
				MinimalBaggage = parsedCommand.MinimalBaggage;
				isChanged = true;
			}

			if (parsedCommand.EnforcedFarebasis is not null)
			{
				if (Coupons is not null)
					foreach (var cpn in Coupons)
					{
						if (cpn.EnforcedFareBasis != parsedCommand.EnforcedFarebasis)
						{
							cpn.EnforcedFareBasis = parsedCommand.EnforcedFarebasis;
							isChanged = true;
						}
					}
			}
			else if (parsedCommand.FarebasisesOnSegments is not null)
				foreach (var codesOnSegment in parsedCommand.FarebasisesOnSegments)
				{
					foreach (var segmentNumber in codesOnSegment.SegmentNumbers)
					{
						var gdsCpn = Coupons?.FirstOrDefault(x => x.CouponNo == segmentNumber);
						if (gdsCpn is null || gdsCpn.EnforcedFareBasis == codesOnSegment.Code) continue;
						gdsCpn.EnforcedFareBasis = codesOnSegment.Code;
						isChanged = true;
					}
				}



			if (PointOfSale != parsedCommand.PointOfSale)
			{
				PointOfSale = parsedCommand.PointOfSale;
				isChanged = true;
			}

			// Whole-ticket discount codes win. Otherwise only the first entry whose PaxIndexes
			// include this ticket's PaxTatoo is applied, and later entries are ignored.
			if (parsedCommand.DiscountCodes is not null)
			{
				DiscountCodes = parsedCommand.DiscountCodes;
				isChanged = true;
			}
			else if (parsedCommand.DiscountCodesOnPaxes is not null)
				foreach (var codesOnPaxIndex in parsedCommand.DiscountCodesOnPaxes)
				{
					if (codesOnPaxIndex.PaxIndexes.All(x => !PaxTattoosComparer.Default.Equals(x, PaxTatoo)))
						continue;
					DiscountCodes = codesOnPaxIndex.Codes;
					isChanged = true;
					break;
				}

			// Takes the first entry with a non-blank PaxType that either has no PaxIndexes
			// (applies to every passenger) or lists this ticket's PaxTatoo.
			if (parsedCommand.Paxes?.Length > 0)
			{
				foreach (var item in parsedCommand.Paxes)
				{
					if (string.IsNullOrWhiteSpace(item.PaxType))
						continue;

					if (item.PaxIndexes is not null
					    && item.PaxIndexes.All(x => !PaxTattoosComparer.Default.Equals(x, PaxTatoo)))
						continue;

					PaxType = item.PaxType;
					isChanged = true;
					break;
				}
			}

			if (parsedCommand.AccompaniedBy != null)
			{
				AccompaniedBy = parsedCommand.AccompaniedBy;
				isChanged = true;
			}

			if (!string.IsNullOrWhiteSpace(parsedCommand.Commission))
			{
				CommissionRate = parsedCommand.Commission;
				isChanged = true;
			}

			// Markup and its ticket designator are replaced together, and only when a markup is
			// given.
			if (parsedCommand.Markup != null)
			{
				Markup = parsedCommand.Markup == null ? null : parsedCommand.Markup;
				MarkupTicketDesignator = parsedCommand.MarkupTicketDesignator;
				isChanged = true;
			}

			if (parsedCommand.TaxExempts?.Length > 0)
			{
				TaxExempts = parsedCommand.TaxExempts;
				isChanged = true;
			}
			
			return isChanged;
		}

		/// <summary>
		/// The setter keeps CreationPqId in step with the object. JSON skips this property, while
		/// the id is serialized and stored in a column.
		/// </summary>
		[JsonIgnore]
		public GdsFixedPQ CreationPq
		{
			get => _creationPq;
			private set
			{
				_creationPq = value;
				CreationPqId = _creationPq?.Id;
			}
		}

		[DataMember]
		[DbBackendColumn("CreationPq", Order = 111)]
		public string CreationPqId { get; set; }

		/// <summary>
		/// The setter discards its value, so the column is always written from the computed
		/// IsVoided and loading a row does not change it.
		/// </summary>
		[DbBackendColumn("IsVoided", IsNullable = true, Order = 120)]
		private bool? IsVoidedForDb
		{
			get { return IsVoided; }
			set { }
		}

		/// <summary>
		/// A ticket counts as voided when VoidedUtc is set, VoidedBy is non-blank, or any coupon
		/// has Void status.
		/// </summary>
		public bool IsVoided => VoidedUtc != null || !string.IsNullOrWhiteSpace(VoidedBy) || (_coupons?.Any(c=>c.CouponStatus == GdsTicketCouponStatusEnum.Void) == true);
    }
}
