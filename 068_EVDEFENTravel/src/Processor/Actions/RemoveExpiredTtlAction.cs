/*
 * Clears an expired ticketing time limit. It marks the OTHS, ADTK and TKTL SSRs that produced the
 * limit as excluded from the limit calculation, then re-reads the limit from the GDS. OnDoAsync
 * first checks that a limit exists and has passed, that real flight segments are all HK, and that
 * unmarked SSRs remain. GetExpiredTextsAsync then parses those SSRs for text lines whose dates are
 * due, and GetMaskedSsrs stamps the SSRs containing those lines. The old limit and its info are
 * captured before the re-read so the history can report both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class RemoveExpiredTtlAction : GdsActionBase
	{
		public RemoveExpiredTtlAction()
				: base(typeof(ActionResultAnswer), false, "Remove expired TTL")
		{
		}

		public override bool HasProperties => false;

		/// <summary>
		/// Every unmet precondition ends Complete_NoChanges, never Error. Only a confirmed future
		/// limit after the re-read gives Done.
		/// </summary>
		protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book,
																														 GdsSession session, DataContext context,
																														 CancellationToken ct)
		{
			var ttl = book.TicketingTimeLimit;
			if (!ttl.HasValue)
			{
				await HistoryItemExpiredTtlRemovalNoTtl.RecordAsync(context, session, ct).ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges;
			}

			// A limit exactly equal to now counts as expired; only a strictly later one stops
			// here.
			if (ttl.Value > UnitTestHelpers.UtcNow)
			{
				await HistoryItemExpiredTtlRemovalTtlOk.RecordAsync(context, session, book, ct).ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges;
			}

			var flightSegments = book.GetRealFlightSegments(context);
			// A booking with no real flight segments passes this check. With one HK segment and
			// one of any other status, the action stops with a NotHk record.
			if (flightSegments.Length > 0 && flightSegments.Any(x => x.Status != "HK"))
			{
				await HistoryItemExpiredTtlRemovalNotHk.RecordAsync(context, session, flightSegments, ct)
																							 .ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges;
			}

			var ssrs = book.SpecialServiceRequests.Where(x => x.SsrTypeCode == "OTHS" || x.SsrTypeCode == "ADTK" || x.SsrTypeCode == "TKTL")
										 .ToArray();
			// We return processed SSR records because we won't nulify already processed ones.
			var processed = ssrs.Where(x => x.ExcludeFromTtlCalc != null).ToArray();
			ssrs = ssrs.Except(processed).ToArray();
			if (ssrs.Length == 0)
			{
				await HistoryItemExpiredTtlRemovalNoSsrs.RecordAsync(context, session, new[] { "OTHS", "ADTK", "TKTL" }, processed, ct)
																								.ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges;
			}

			var expiredTexts = await GetExpiredTextsAsync(context, book, ssrs, ct).ConfigureAwait(false);
			if (expiredTexts.Length == 0)
			{
				await HistoryItemExpiredTtlRemovalNoExpiredSsrs.RecordAsync(context, session, ssrs, ct)
																											 .ConfigureAwait(false);
				return ActionStateEnum.Complete_NoChanges;
			}

			var maskedSsrs = GetMaskedSsrs(ssrs, expiredTexts);

			await book.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
			// Read before the re-read replaces it, so the history below gets the limit info as it
			// was.
			var ttlInfo = book.TicketingTimeLimitInfo;

			var reReadResult = await session.ReReadAsync(context, book, ct, GdsBookingPartEnum.Ttl)
																			.ConfigureAwait(false);
			if (!reReadResult.OK)
			{
				resultData.HistoryEvent = await HistoryItemErrorReread.RecordAsync(context, session, reReadResult, ct)
																											 .ConfigureAwait(false);
				resultData.ErrorInfo = resultData.HistoryEvent?.ToString(context) ?? "Cannot re-read reservation.";
				return ActionStateEnum.Error;
			}

			// A limit still at or before now after the re-read means masking did not clear it;
			// this is recorded and ends Error.
			if (book.TicketingTimeLimit <= UnitTestHelpers.UtcNow)
			{
				await HistoryItemExpiredTtlRemovalWrong.RecordAsync(context, session, ttl.Value, ttlInfo, book,
																														maskedSsrs.ToArray(), ct)
																							 .ConfigureAwait(false);
				return ActionStateEnum.Error;
			}

			await HistoryItemExpiredTtlRemovalComplete.RecordAsync(context, session, ttl.Value, ttlInfo, book,
																														 maskedSsrs.ToArray(), ct)
																								.ConfigureAwait(false);

			return ActionStateEnum.Done;
		}

		/// <summary>
		/// Stamps each SSR whose text contains any expired line (ordinal match) with the current
		/// UTC time. SSRs already stamped are skipped. It changes the passed SSR objects in place
		/// and returns only the ones it stamped.
		/// </summary>
		public static List<GdsSsr> GetMaskedSsrs(GdsSsr[] ssrs, string[] expiredTexts)
		{
			var masked = new List<GdsSsr>();
			foreach (var ssr in ssrs)
			{
				if (!expiredTexts.Any(t => ssr.TextString.Contains(t, StringComparison.Ordinal))) continue;
				if (ssr.ExcludeFromTtlCalc.HasValue) continue;

				ssr.ExcludeFromTtlCalc = UnitTestHelpers.UtcNow;
				masked.Add(ssr);
			}

			return masked;
		}

		/// <summary>
		/// Parses each SSR type separately and collects the text lines of every parsed date that is
		/// at or before now.
		/// </summary>
		public static async Task<string[]> GetExpiredTextsAsync(DataContext context, GdsBooking book, GdsSsr[] ssrs,
																														CancellationToken ct)
		{
			var futureDepartures = book.GetAllFlightSegments(context, false)
																 .Select(x => x.GetDepartureDateTimeUtc(context))
																 .Where(x => x > UnitTestHelpers.UtcNow)
																 .ToArray();
			// Takes the first future departure in segment order, which is not necessarily the
			// earliest. With no future departures, it falls back to the booking date.
			var actualDepartureDate = futureDepartures.Length != 0 ? futureDepartures[0] : book.BookDateUtc;

			var expiredTexts = new List<string>();
			var sources = new[]
					{
						(Code: "OTHS", TtlContext: TtlContextEnum.SsrOths, ParseFlag: true),
						(Code: "ADTK", TtlContext: TtlContextEnum.SsrAdtk, ParseFlag: false),
						(Code: "TKTL", TtlContext: TtlContextEnum.SsrTktl, ParseFlag: false)
					};
			// Each code has its own TTL context, and only OTHS passes true as the parse flag.
			foreach (var source in sources)
			{
				var ssrPhrases = ssrs.Where(x => x.SsrTypeCode == source.Code)
														 .Select(x => x.TextString)
														 .ToArray();
				if (ssrPhrases.Length == 0) continue;

				var ssrResult = await TtlCalculations.ParseTtlTextsAsync(context, ssrPhrases, source.TtlContext,
																																 book.BookDateUtc, book.DepartureCode,
																																 actualDepartureDate, source.ParseFlag, ct, null, true)
																						 .ConfigureAwait(false);
				// The text of each due date is split into lines. A line is kept only if every
				// letter in it is uppercase: "TKT BY" is kept, "Tkt by" is dropped.
				expiredTexts.AddRange(ssrResult.CollectedDates
																			 .Where(x => x.Date <= UnitTestHelpers.UtcNow)
																			 .SelectMany(x => x.Text.Split('\n')
																												 .Where(s => s.All(c => !char.IsLetter(c) || char.IsUpper(c)))));
			}

			return expiredTexts.ToArray();
		}
	}
}
