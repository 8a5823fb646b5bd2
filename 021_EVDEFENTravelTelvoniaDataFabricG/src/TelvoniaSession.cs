/*
 * Rebuilds a PNR's itinerary history by parsing the text lines of a Telvonia PNR view into
 * timestamped segment and remark changes. The session also retrieves PNRs and reads queue counts
 * and queue contents, through function objects built with this session. History lines come in
 * groups: lines that carry a category are collected until an uncategorised separator line, and
 * that line's date, time, agent and PCC stamp the whole group. Cancellation lines lack times, so
 * they look back through a running list of changes from earlier groups. The queue methods map
 * response entries to queue info objects and drop entries that lack a PCC or a queue number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using SoapWebServices.Telvonia.JallaNex;
using SoapWebServices.Telvonia.Ndc21;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
	{
		private string _pcc;
		public HttpClientHandler _httpHandler;
		private static WeakReference<TelvoniaBackend> _backendRef;


		/// <summary>
		/// Returns null when the view has no history entry or no text lines; otherwise returns an
		/// ItineraryHistoryEx whose record list may be empty. When viewRS is null, a history
		/// retrieve is made through FlxPNRRetrieveHistoryFunction.
		/// </summary>
		public async Task<ItineraryHistory> On_TEST_GetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct, PNRViewRS viewRS = null)
		{
			// can be null if we use GETPNR parser cache
			if (viewRS == null)
			{
				FlxPNRRetrieveHistoryFunction func = new FlxPNRRetrieveHistoryFunction(this);
				viewRS = await func.HistoryRetrieveAsync(context, book.PNR, ct).ConfigureAwait(continueOnCapturedContext: false);
			}

			// we use pnrview function so only one item in Items is expected
			History1? rsHistory = viewRS.History.FirstOrDefault();
			if (rsHistory == null)
				return null;

			HistoryText[]? rsHistoryRecords = rsHistory.Text;
			if (rsHistoryRecords == null)
				return null;

			// Shared cursor for both loops: each outer pass reads one group of categorised lines
			// plus the separator line after it.
			int curr = 0;

			// Matches full segment lines such as "AD UA 123Y 22DEC LAXDFW SS1 830A 145P
			// /UA*ABC123". Whitespace in the pattern is ignored, so each \s+ marks the required
			// gaps, and the six-character carrier locator after "*" is optional.
			Regex airRegexSeg = new Regex(
				@"^ (?<OP>[A-Z]{2}) \s+ (?<CARRIER>\w\w) \s+ (?<FLIGHT>\d{1,4}) (?<CLASS>[A-Z]) \s+ (?<DATE>\d\d[A-Z]{3}) \s+ (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s+ (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s+ (?<DEPTIME>\d{3,4}[A,P]?) \s+ (?<ARRTIME>\d{3,4}[A,P]?) \s+ / (?<CARRIER_CLOSE>\w\w) \* (?<CARRIER_PNR>\w{6})? $",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			// Compact segment line with single spaces and no operation code; the times after "/"
			// are optional. A match here always means a cancellation.
			Regex airCarrierNote = new Regex(
				@"^ (?<CARRIER>\w\w) (?<FLIGHT>\d{1,4}) (?<CLASS>[A-Z]) (?<DATE>\d\d[A-Z]{3}) \s (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s / (?: \s (?<DEPTIME>\d{3,4}[A,P]?) \s (?<ARRTIME>\d{3,4}[A,P]?) )? $",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			// Like the segment pattern, but with a four-letter operation code, the flight and
			// class as separate tokens, and a locator that must be present.
			Regex airRegexChangeAck = new Regex(
				@"^ (?<OP>[A-Z]{4}) \s+ (?<CARRIER>\w\w) \s+ (?<FLIGHT>\d{1,4}) \s+ (?<CLASS>[A-Z]) \s+ (?<DATE>\d\d[A-Z]{3}) \s+ (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s+ (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s+ (?<DEPTIME>\d{3,4}[A,P]?) \s+ (?<ARRTIME>\d{3,4}[A,P]?) \s+ / (?<CARRIER_CLOSE>\w\w) \* (?<CARRIER_PNR>\w{6}) $",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			Regex airRegexUpdatedBy = new Regex(
				@"^ Updated\sby \s+ (?<UPDATED_BY>\w+) $",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			// Not anchored at the end, so any text may follow the code.
			Regex airRegexZenbevia = new Regex(
				@"^ ZENBEVIA \s+ (?<CARRIER>\w\w) \s+ (?<ZENBEVIA_CODE>\w+)",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			// Separator line that closes a group. REC_FROM is lazy, so it stops at the first gap
			// that is followed by a time and a date.
			Regex airRegexSeparator = new Regex(
				@"^ R- \s+ (?<USER>\w+) \s+ AGT-(?<AGT>\w+) \s+ AGY-(?<AGY>\w+) \s+ PCC-(?<PCC>\w+) \s+ RecFrom-(?<REC_FROM>[\S,\s]*?) \s+ (?<TIME>\d{3,4}[A,P,Z]?)/(?<DATE>\d\d[A-Z]{3})",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

			// Remark additions, either "AR REM text" or "AD DOC INV REM text". Both alternatives
			// capture into the same OP group.
			Regex remRegexRemAdd = new Regex(
				@"^ (?: (?<OP>AR) | (?: (?<OP>AD) \s+ DOC \s+ INV ) ) \s+ REM \s+ (?<TEXT>.+ $)",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
			// Remark deletions, either "XR REM text" or "XS DOC text". This pattern is tried only
			// on AIR-category lines, while additions are looked for only on REM lines.
			Regex airRegexRemDel = new Regex(
				@"^ (?: (?: (?<OP>XR) \s+ REM) | (?: (?<OP>XS) \s+ DOC) )  \s+ (?<TEXT>.+ $)",
				RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

			// linear list (as fetched from history)
			List<SegmentChange> linearList = new List<SegmentChange>();
			// Holds one record per group that produced at least one segment or remark change.
			List<ItineraryHistoryRecordEx> records = new List<ItineraryHistoryRecordEx>();

			do
			{
				// grab following lines into the subgroup
				List<HistoryText> gList = new List<HistoryText>();
				// A null Category marks the separator line, so this loop stops on it.
				while (curr < rsHistoryRecords.Length && rsHistoryRecords[curr].Category != null)
				{
					gList.Add(rsHistoryRecords[curr]);
					curr++;
				}

				// When the lines run out without a separator, the last group is dropped.
				if (curr >= rsHistoryRecords.Length)
					break;

				Match mGroupSeparator = airRegexSeparator.Match(rsHistoryRecords[curr].Value);

				IEnumerable<HistoryText> gAir = gList.Where(r => r.Category == "AIR");
				IEnumerable<HistoryText> gTkt = gList.Where(r => r.Category == "TKT");
				IEnumerable<HistoryText> gRem = gList.Where(r => r.Category == "REM");

				// If the separator regex did not match, DATE is empty, parsing fails, and the
				// whole loop stops with only the records built so far. The format has no year, so
				// the parsed date takes the current year.
				if (!DateTime.TryParseExact(mGroupSeparator.Groups["DATE"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime groupDate))
				{
					Log.ForContext<TelvoniaSession>().Debug("Cannot parse date from line {Line}", rsHistoryRecords[curr].Value);
					break;
				}

				string t = mGroupSeparator.Groups["TIME"].Value;

				// time is in this component 0627A or 0627Z (for the whole PNR) but we need it as DateTimeOffset so having A or P with UTC offset is NOT ok
				if (t.Length == 4) t = "0" + t;
				// Three-digit times were padded above, so "627A" becomes "0627A" and parses as
				// 06:27. "1200N" is rewritten so that it parses as 12:00 noon.
				if (t == "1200N")
					// we treat is as PM
					t = "1200P";

				// Times suffixed A or P are parsed as 12-hour times; other times use the 24-hour
				// format ending with a literal Z.
				if (!DateTime.TryParseExact(t, t.EndsWith("A") || t.EndsWith("P") ? "hhmmt" : "HHmmZ", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime groupTime))
				{
					Log.ForContext<TelvoniaSession>().Debug("Cannot parse history record time from line {Line}", rsHistoryRecords[curr].Value);
					break;
				}

				// Only the TimeOfDay of the parsed time is used, because NoCurrentDateDefault
				// leaves its date at the minimum value. The Z suffix causes no time zone
				// conversion.
				DateTime groupDateTime = groupDate.Add(groupTime.TimeOfDay);

				List<SegmentChange> changes = new List<SegmentChange>();
				List<RemarkChange> remarkChanges = new List<RemarkChange>();

				if (gAir.Any())
				{
					foreach (HistoryText air in gAir)
					{
						SegmentChangeEnum? changeType = null;
						// Segment lines carry 12-hour times with an A or P suffix. Cancellation
						// lines turn this off and use the "HHmm" format.
						bool h12 = true;
						DateTime? departureDateTime = null;
						DateTime? arrivalDateTime = null;
						Match mAir;

						// In the case of duplicate segments, AA0889J22DEC LAXDFW SWIs informational only, and does not appear anywhere in our history or itinerary API.
						// However, it does appear in the pnr view response but with a status of UN < --this is the telling data.
						if ((mAir = airRegexSeg.Match(air.Value)).Success)
						{
							// Only AD with status SS and AS with status HK set a change type. Any
							// other combination still builds a segment but records no change.
							if (mAir.Groups["OP"].Value == "AD" && mAir.Groups["STATUS"].Value == "SS")
								changeType = SegmentChangeEnum.Add;
							else if (mAir.Groups["OP"].Value == "AS" && mAir.Groups["STATUS"].Value == "HK")
								changeType = SegmentChangeEnum.Sell;
						}
						else if ((mAir = airCarrierNote.Match(air.Value)).Success)
						{
							// The looser lookups below run only when a stricter one finds nothing.
							// Each one returns the latest matching change from any earlier group.
							// Leading zeros are trimmed on both sides of the flight comparison, so
							// "0123" matches a stored "123".
							SegmentChange prevSegRecord;

							// Search for now removed segment to populate date and time
							// first -- their can be duplicit segments (IBRAAN issue) so we search for exact match and return the latest one
							prevSegRecord = linearList
								.LastOrDefault(c =>
									c.Segment.DepartureCode == mAir.Groups["DEP"].Value
									&& c.Segment.ArrivalCode == mAir.Groups["ARR"].Value
									&& c.Segment.FlightNumber == mAir.Groups["FLIGHT"].Value.TrimStart('0')
									&& c.Segment.MarketingCarrierCode == mAir.Groups["CARRIER"].Value);

							// second -- no flight number
							prevSegRecord ??= linearList
									.LastOrDefault(c =>
										c.Segment.DepartureCode == mAir.Groups["DEP"].Value
										&& c.Segment.ArrivalCode == mAir.Groups["ARR"].Value
										&& c.Segment.MarketingCarrierCode == mAir.Groups["CARRIER"].Value);

							// third -- no valid airline
							prevSegRecord ??= linearList
									.LastOrDefault(c =>
										c.Segment.DepartureCode == mAir.Groups["DEP"].Value
										&& c.Segment.ArrivalCode == mAir.Groups["ARR"].Value);

							// Once the dates are copied here, time parsing is skipped, but the
							// line's own date must still parse.
							if (prevSegRecord != null)
							{
								departureDateTime = prevSegRecord.Segment.DepartureDateTime;
								arrivalDateTime = prevSegRecord.Segment.ArrivalDateTime;
							}

							changeType = SegmentChangeEnum.Canceled;
							// With no earlier match, the optional times are parsed as 24-hour. If
							// the times are absent, the empty string fails to parse and the line
							// is skipped.
							h12 = false;
						}
						else if ((mAir = airRegexChangeAck.Match(air.Value)).Success)
						{
							// XASC with status UN means a cancel and AASC with status HK means a
							// confirm; other combinations record nothing.
							if (mAir.Groups["OP"].Value == "XASC" && mAir.Groups["STATUS"].Value == "UN")
								changeType = SegmentChangeEnum.Cancel;
							else if (mAir.Groups["OP"].Value == "AASC" && mAir.Groups["STATUS"].Value == "HK")
								changeType = SegmentChangeEnum.Confirm;
						}
						else if ((mAir = airRegexUpdatedBy.Match(air.Value)).Success)
						{
						}
						else if ((mAir = airRegexZenbevia.Match(air.Value)).Success)
						{
						}
						else if ((mAir = airRegexRemDel.Match(air.Value)).Success)
						{
							// These deletion lines, like the Updated by and ZENBEVIA lines, have
							// no DATE group. After the remark is stored, the date check below
							// skips the line.
							string text = mAir.Groups["TEXT"].Value;
							if (mAir.Groups["OP"].Value == "XR")
								remarkChanges.Add(new RemarkChange
								{
									Operation = FlxHistoryRemarkOperation.Deleted,
									Type = FlxHistoryRemarkType.Unknown,
									Text = text
								});
							else if (mAir.Groups["OP"].Value == "XS")
								remarkChanges.Add(new RemarkChange
								{
									Operation = FlxHistoryRemarkOperation.Deleted,
									Type = FlxHistoryRemarkType.DocumentInvoiceRemark,
									Text = text
								});
						}

						// A line that matched none of the patterns has an empty DATE and is skipped;
						// remarks already collected are still kept.
						if (!DateTime.TryParseExact(mAir.Groups["DATE"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime depDate))
						{
							Log.ForContext<TelvoniaSession>().Debug("Cannot parse date from line {Line}", air.Value);
							continue;
						}

						// Times are parsed here only when no earlier segment supplied both values.
						if (!departureDateTime.HasValue && !arrivalDateTime.HasValue)
						{
							string time = mAir.Groups["DEPTIME"].Value;
							// Padding applies only to 12-hour times, so "830A" becomes "0830A". A
							// three-digit 24-hour time stays as it is and fails the "HHmm" format.
							if (time.Length == 4 && h12)
								time = "0" + time;
							if (time == "1200N")
								// we treat is as PM
								time = "1200P";

							if (!DateTime.TryParseExact(time, h12 ? "hhmmt" : "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime depTime))
							{
								Log.ForContext<TelvoniaSession>().Debug("Cannot parse departure time from line {Line}", air.Value);
								// A bad time skips only this line, as a bad date does.
								continue;
							}

							time = mAir.Groups["ARRTIME"].Value;
							if (time.Length == 4 && h12)
								time = "0" + time;
							if (time == "1200N")
								// we treat is as PM
								time = "1200P";
							if (!DateTime.TryParseExact(time, h12 ? "hhmmt" : "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out DateTime arrTime))
							{
								Log.ForContext<TelvoniaSession>().Debug("Cannot parse arrival time from line {Line}", air.Value);
								continue;
							}

							// The arrival is also placed on the departure date. This happens
							// before the segment's CheckAndFixArrivalTimeAsync call.
							departureDateTime = depDate.Add(depTime.TimeOfDay);
							arrivalDateTime = depDate.Add(arrTime.TimeOfDay);
						}

						// Both date values are set at this point: either both were copied from an
						// earlier change or both were parsed. CARRIER_PNR is empty when the
						// matched pattern lacks it or the optional locator was missing.
						GdsTinyFlightSegment segment = new GdsTinyFlightSegment(
							mAir.Groups["DEP"].Value,
							mAir.Groups["ARR"].Value,
							departureDateTime.Value,
							arrivalDateTime.Value,
							mAir.Groups["CARRIER"].Value,
							mAir.Groups["FLIGHT"].Value.TrimStart('0'),
							mAir.Groups["CLASS"].Value,
							mAir.Groups["STATUS"].Value,
							null,
							null,
							false,
							null,
							mAir.Groups["CARRIER_PNR"].Value);
						await segment.CheckAndFixArrivalTimeAsync(context).ConfigureAwait(continueOnCapturedContext: false);

						// The change goes into both the group's list and the running list, so
						// cancellations in later groups can find its dates.
						if (!segment.IsInformational && changeType != null)
						{
							SegmentChange change = new SegmentChange(changeType.Value, segment);
							changes.Add(change);
							linearList.Add(change);
						}
					}
				}

				// REM-category lines are checked only for remark additions; lines matching neither
				// alternative are ignored.
				if (gRem.Any())
				{
					foreach (HistoryText rem in gRem)
					{
						Match mRem;
						if ((mRem = remRegexRemAdd.Match(rem.Value)).Success)
						{
							string text = mRem.Groups["TEXT"].Value;
							if (mRem.Groups["OP"].Value == "AR")
								remarkChanges.Add(new RemarkChange
								{
									Operation = FlxHistoryRemarkOperation.Created,
									Type = FlxHistoryRemarkType.Unknown,
									Text = text
								});
							else if (mRem.Groups["OP"].Value == "AD")
								remarkChanges.Add(new RemarkChange
								{
									Operation = FlxHistoryRemarkOperation.Created,
									Type = FlxHistoryRemarkType.DocumentInvoiceRemark,
									Text = text
								});
						}
					}
				}

				// Groups that recorded nothing produce no record. The agent and PCC come from the
				// separator line.
				if (changes.Any() || remarkChanges.Any())
				{
					ItineraryHistoryRecordEx record = new ItineraryHistoryRecordEx(groupDateTime, changes, remarkChanges, 
						mGroupSeparator.Groups["AGT"].Value, mGroupSeparator.Groups["PCC"].Value);
					records.Add(record);
				}

				// Moves past the separator line so the next pass starts on the next group.
				curr++;
			} while (curr < rsHistoryRecords.Length);

			return new ItineraryHistoryEx(book.PNR, records);
		}

		public override bool PccSwitchByNewSessionCreation
		{
			// Each session is bound to specific PCC so we implement old school GDS bhv
			get { return true; }
		}

		/// <summary>
		/// Thin wrapper that returns the retrieve function's response unchanged.
		/// </summary>
		public async Task<PNRViewRS> FlxPNRRetrieveAsync(DataContext context, string pnr, CancellationToken ct)
		{
			FlxPNRRetrieveFunction func = new FlxPNRRetrieveFunction(this);
			PNRViewRS retrieveOrderAnswer = await func.PNRRetrieveAsync(context, pnr, ct).ConfigureAwait(continueOnCapturedContext: false);
			return retrieveOrderAnswer;
		}

		protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
		{
			FlxQueueFunction func = new FlxQueueFunction(this);

			// Requests counts with a null argument. A null response or a null Items array gives an
			// empty result rather than an exception.
			QueueRS queueRS = await func.GetQueueCountAsync(context, null, ct).ConfigureAwait(continueOnCapturedContext: false);
			IEnumerable<Count1> rsCounts = queueRS?.Items?.OfType<Count1>() ?? Array.Empty<Count1>();

			GdsQueueInfo[] gdsQueueInfos = rsCounts
				.Where(c => c.PseudoCityCode != null && c.QueueNumber != null)
				.Select(c => new GdsQueueInfo(GDSType, c.PseudoCityCode, int.Parse(c.QueueNumber), c.QueueName)).ToArray(); 

			Serilog.Log.Debug("TelvoniaSession.OnGetAllQueuesAsync returns {QueueInfo}", string.Join(", ", gdsQueueInfos.Select(q => q.ToString())));

			return gdsQueueInfos;
		}

		protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
		{
			FlxQueueFunction func = new FlxQueueFunction(this);

			QueueRS queueRS = await func.GetQueueCountAsync(context, null, ct).ConfigureAwait(continueOnCapturedContext: false);
			IEnumerable<Count1> rsCounts = queueRS?.Items?.OfType<Count1>() ?? Array.Empty<Count1>();

			GdsQueueInfoCounter[] infoCounters = rsCounts
				.Where(c => c.PseudoCityCode != null && c.QueueNumber != null)
				.Select(c => new GdsQueueInfoCounter(GDSType, c.PseudoCityCode, int.Parse(c.QueueNumber), c.QueueName, int.Parse(c.NumberOfPNRS))).ToArray(); 
		
			Serilog.Log.Debug("TelvoniaSession.OnGetAllQueuesCountsAsync returns {QueueInfo}", string.Join(", ", infoCounters.Select(q => q.ToString())));

			return infoCounters;
		}

		protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
		{
			string pccToLookFor = pcc;

			FlxQueueFunction func = new FlxQueueFunction(this);

			// A null response means the queue is not defined, and the method returns null instead
			// of an empty array.
			QueueRS queueRS = await func.GetQueueListAsync(context, queueNumber, ct).ConfigureAwait(continueOnCapturedContext: false);
			// Queue is not defined for the PCC, that should not be issue
			if (queueRS == null)
				return null;

			IEnumerable<List3> rsLists = queueRS.Items.OfType<List3>();

			// we use queue number so only one response list is expected
			if (rsLists.Count() != 1)
				throw new Exception("Only one list of orders/PNRs expected");

			IEnumerable<GdsQueuePlacementId> placementIds = rsLists
				.SelectMany(rsl => rsl.Queues.Select(p => new GdsQueuePlacementId(p.Item as string, rsl.PseudoCityCode, int.Parse(rsl.QueueNumber), null, null, p.DatePlacedInQueue, false, null)));

			// Entries from another queue number, or from a PCC other than the requested one
			// (compared ignoring case), are logged and then removed from the result.
			IEnumerable<GdsQueuePlacementId> wrongIds = placementIds.Where(i => i.QueueNumber != queueNumber || !string.Equals(i.OfficeId, pccToLookFor, StringComparison.InvariantCultureIgnoreCase));
			if (wrongIds.Any())
				Log.Debug("Telvonia QueueRQ for PNRs in the Queue {Queue} on PCC {PCC} returned extra PNRs that doesn't meet criteria", queueNumber, pccToLookFor);
			placementIds = placementIds.Except(wrongIds);

			return placementIds.ToArray();
		}
	}
}
