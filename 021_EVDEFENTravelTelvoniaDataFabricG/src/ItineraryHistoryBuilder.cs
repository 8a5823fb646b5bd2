/*
 * Parses a PNR history, given as an array of text lines, into an ItineraryHistory made of dated
 * records. Lines with a non-null Category are gathered into one transaction until a line with a
 * null Category closes it; that line must match the signature pattern, which supplies the agent,
 * PCC, date and time. AIR lines go through ProcessAir, which tries several patterns and builds
 * segment changes in ProcessSegmentChange, while REM lines add remark changes. A single
 * accumulator holds every segment change across all transactions, so later lines can find the
 * earlier state of the same segment. Parse failures throw ApplicationException, which
 * ProcessHistoryAsync logs and turns into a null result.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Log = Serilog.Log;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
	public static class ItineraryHistoryBuilder {
		/// <summary>
		/// Public entry point; passes null for the ticket and EMD arguments.
		/// </summary>
		public static System.Threading.Tasks.Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, string pnr, HistoryText[] history) {
			return ProcessHistoryAsync(context, pnr, history, null, null);
		}

		/// <summary>
		/// A null history throws ArgumentNullException before the try block, so the caller sees it.
		/// An ApplicationException from any helper makes the whole result null. An empty array also
		/// gives null: the inner loop adds nothing, and curr (0) is not below Length (0), so the
		/// missing-signature exception is thrown.
		/// </summary>
		private static async System.Threading.Tasks.Task<ItineraryHistory> ProcessHistoryAsync(DataContext context, string pnr, HistoryText[] history, GdsTicket gdsTicket, GdsEmd gdsEmd) {
			if (history == null) throw new ArgumentNullException(nameof(history));

			try {
				// After the inner while loop, curr points at the signature line. The ++curr in the
				// do-while condition then moves past it to the next transaction.
				int curr = 0;

				List<TelvoniaSession.ItineraryHistoryRecordEx> historyRecords = new List<TelvoniaSession.ItineraryHistoryRecordEx>();

				// Lives across all transactions, unlike segmentChanges, which is rebuilt for each
				// one. This is what lets a later line look up a segment booked in an earlier
				// transaction.
				List<SegmentChange> segmentChangeAccumulator = new List<SegmentChange>();

				do {
					//	collecting separate transaction text
					List<HistoryText> historyTransactionItems = new List<HistoryText>();
					// A null Category marks the signature line that closes the transaction.
					while (curr < history.Length && history[curr].Category != null) {
						historyTransactionItems.Add(history[curr++]);
					}
					// A history that ends without a signature line fails the whole parse, even if
					// earlier transactions were valid.
					if (!(curr < history.Length)) {
						throw new ApplicationException("Transaction signature not found at the end of history");
					}

					//	processing history records for a transaction
					List<SegmentChange> segmentChanges = new List<SegmentChange>();
					List<TelvoniaSession.RemarkChange> remarkChanges = new List<TelvoniaSession.RemarkChange>();

					foreach (var item in historyTransactionItems) {
						// Categories other than AIR and REM are ignored.
						switch (item.Category) {
							case "AIR": {
								// isFirstRecord stays true until a record is actually added. A
								// transaction that produced no changes does not count, so AD lines
								// can still be treated as Original after it.
								await ProcessAir(context, segmentChangeAccumulator, segmentChanges, remarkChanges, item, !historyRecords.Any()).ConfigureAwait(false);
								break;
							}
							case "REM": {
								ProcessRem(remarkChanges, item);
								break;
							}
						}
					}

					//	processing transaction signature
					Match mGroupSeparator;
					DateTime groupDateTime;
					// The signature is parsed even when the transaction produced no changes, so a
					// malformed signature anywhere fails the parse.
					ProcessSignature(out mGroupSeparator, out groupDateTime, history[curr].Value);

					//	creating history record from transaction records and signature
					if (segmentChanges.Any() || remarkChanges.Any()) {
						var historyRecord = new TelvoniaSession.ItineraryHistoryRecordEx(groupDateTime, segmentChanges, remarkChanges, mGroupSeparator.Groups["AGT"].Value, mGroupSeparator.Groups["PCC"].Value);
						historyRecords.Add(historyRecord);
					}
				} while (++curr < history.Length);

				historyRecords.Reverse(); // order by date and time - starting with the earliest

				ItineraryHistory itineraryHistory = new ItineraryHistory(pnr, historyRecords);
				ItineraryHistory.SetToContext(context, itineraryHistory);

				return itineraryHistory;
			}
			catch (ApplicationException ex) {
				Log.ForContext<TelvoniaSession>().Debug(ex, "History parsing failed with exception fpr {Pnr}", pnr);

				return null;
			}
		}

		/// <summary>
		/// Example: TIME "940A" and DATE "05MAR". The time is padded to "0940A" and parsed with
		/// hhmmt as 09:40. The date has no year, so TryParseExact uses the current year. The result
		/// is 5 March 09:40 with Kind set to Utc.
		/// </summary>
		private static void ProcessSignature(out Match mGroupSeparator, out DateTime groupDateTime, string historyLine) {
			mGroupSeparator = airRegexSeparator.Match(historyLine);
			if (!mGroupSeparator.Success) {
				throw new ApplicationException("History line " + historyLine + " is not recognised as transaction signature");
			}

			if (!DateTime.TryParseExact(mGroupSeparator.Groups["DATE"].Value, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var date)) {
				throw new ApplicationException("Cannot parse date from history line " + historyLine);
			}

			var isoHistoryTime = mGroupSeparator.Groups["TIME"].Value;
			// Pads a three-digit hour so that hh or HH sees two digits.
			if (isoHistoryTime.Length == 4) isoHistoryTime = "0" + isoHistoryTime;
			// Maps the noon form "1200N" to "1200P", which hhmmt reads as 12:00.
			if (isoHistoryTime == "1200N") isoHistoryTime = "1200P";
			// Times suffixed A or P are parsed as 12-hour times; other times use the 24-hour
			// format ending with a literal Z.
			var timeFormat = isoHistoryTime.EndsWith("A") || isoHistoryTime.EndsWith("P") ? "hhmmt" : "HHmmZ";
			if (!DateTime.TryParseExact(isoHistoryTime, timeFormat, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AdjustToUniversal, out var time)) {
				throw new ApplicationException("Cannot parse time from history line " + historyLine);
			}

			// Only TimeOfDay is taken from the parsed time, since NoCurrentDateDefault leaves its
			// date at year 1.
			groupDateTime = DateTime.SpecifyKind(date.Add(time.TimeOfDay), DateTimeKind.Utc);
		}

		/// <summary>
		/// Lines that do not match the add-remark pattern are skipped. "AR" gives a Created remark
		/// of Unknown type; "AD DOC INV" gives a Created DocumentInvoiceRemark.
		/// </summary>
		private static void ProcessRem(List<TelvoniaSession.RemarkChange> remarkChanges, HistoryText item) {
			string historyLine = item.Value;

			Match m = remRegexRemAdd.Match(historyLine);
			if (m.Success) {
				string text = m.Groups["TEXT"].Value;

				string operation = m.Groups["OP"].Value;

				if (operation == "AR") remarkChanges.Add(new TelvoniaSession.RemarkChange { Operation = TelvoniaSession.FlxHistoryRemarkOperation.Created, Type = TelvoniaSession.FlxHistoryRemarkType.Unknown, Text = text }); else if (operation == "AD") remarkChanges.Add(new TelvoniaSession.RemarkChange { Operation = TelvoniaSession.FlxHistoryRemarkOperation.Created, Type = TelvoniaSession.FlxHistoryRemarkType.DocumentInvoiceRemark, Text = text }); else {
					throw new ApplicationException("Unexpected operation code " + operation + " in history line " + historyLine);
				}
			}
		}

		/// <summary>
		/// Patterns are tried in a fixed order: full segment line, carrier note, change
		/// acknowledgement, updated-by, ZENBEVIA, then remark deletion. An AIR line matching none
		/// of them is ignored.
		/// </summary>
		private static async System.Threading.Tasks.Task ProcessAir(DataContext context, List<SegmentChange> segmentChangeAccumulator, List<SegmentChange> segmentChanges, List<TelvoniaSession.RemarkChange> remarkChanges, HistoryText item, bool isFirstRecord) {
			var h12 = true;
			DateTime? departureDateTime = default;
			DateTime? arrivalDateTime = default;
			string historyLine = item.Value;

			Match m;
			var mAir = m = airRegexSeg.Match(historyLine);
			SegmentChangeEnum? changeType;
			if (mAir.Success) {
				string operation = mAir.Groups["OP"].Value;

				// "AD" means Original while no history record exists yet, and Changed after that.
				// "AS" means Booked and "XS" means Cancelled. The pattern accepts any two letters,
				// so any other code throws and voids the whole history.
				if (operation == "AD") if (isFirstRecord) changeType = SegmentChangeEnum.Original; else changeType = SegmentChangeEnum.Changed; else if (operation == "AS") changeType = SegmentChangeEnum.Booked; else if (operation == "XS") changeType = SegmentChangeEnum.Cancelled; else {
					throw new ApplicationException("Unexpected operation code " + operation + " in history line " + historyLine);
				}

				// Both times are still null here, so they are parsed from the line in 12-hour
				// form.
				ProcessLineEmbededDateTime(mAir, h12, ref departureDateTime, ref arrivalDateTime, historyLine);

				await ProcessSegmentChange(context, segmentChangeAccumulator, segmentChanges, mAir, changeType, departureDateTime, arrivalDateTime);
			}
			else {
				//	predicted completion of segment - line has partial date and time information
				var mAirCarrierNote = m = airCarrierNote.Match(historyLine);
				// Times printed on the note line itself are not read. The times come from the
				// latest matching earlier segment change if one exists. Otherwise only the
				// departure date (at midnight) is set and the arrival stays null.
				if (mAirCarrierNote.Success) {
					string departureCode = mAirCarrierNote.Groups["DEP"].Value;
					string arrivalCode = mAirCarrierNote.Groups["ARR"].Value;

					DateTime depDate;
					// Throws if the DATE group cannot be parsed as ddMMM.
					SegmentChange prevSegRecord = GetPrevSegRocord(segmentChangeAccumulator, mAirCarrierNote, departureCode, arrivalCode, out depDate);
					if (prevSegRecord != null) {
						departureDateTime = prevSegRecord.Segment.DepartureDateTime;
						arrivalDateTime = prevSegRecord.Segment.ArrivalDateTime;
					}
					else {
						departureDateTime = depDate;
						Log.ForContext<TelvoniaSession>().Debug("Find preceeding history record for segment {DepartureCode}{ArrivalCode}", departureCode, arrivalCode);
						// We could not find matching history record - we assume there was no change of segment timing and ATC suppressed repeated segment line
					}

					changeType = SegmentChangeEnum.CariersNote;
					h12 = false;

					await ProcessSegmentChange(context, segmentChangeAccumulator, segmentChanges, mAirCarrierNote, changeType, departureDateTime, arrivalDateTime);
				}
				else {
					//	acknowledgement of segment change by another airline
					var mAckOp = m = airRegexChangeAck.Match(historyLine);
					if (mAckOp.Success) {
						string operation = mAckOp.Groups["OP"].Value;

						// "XASC" maps to CariersRequestCancel and "AASC" maps to
						// CariersRequestBook.
						if (operation == "XASC") changeType = SegmentChangeEnum.CariersRequestCancel; else if (operation == "AASC") changeType = SegmentChangeEnum.CariersRequestBook; else {
							throw new ApplicationException("Unexpected operation code " + operation + " in history line " + historyLine);
						}


						// m is the same match as mAckOp at this point.
						ProcessLineEmbededDateTime(m, h12, ref departureDateTime, ref arrivalDateTime, historyLine);

						await ProcessSegmentChange(context, segmentChangeAccumulator, segmentChanges, mAckOp, changeType, departureDateTime, arrivalDateTime);
					}
					else {
						//	airline codes - we know the owner of the PNR
						var mUpdatedBy = m = airRegexUpdatedBy.Match(historyLine);
						// Updated-by and ZENBEVIA lines carry no segment or remark change and are
						// skipped.
						if (mUpdatedBy.Success) {
							return;
						}
						var mZenbevia = m = airRegexZenbevia.Match(historyLine);
						if (mZenbevia.Success) {
							return;
						}
						else {
							//	remark delete operations
							var mRemDel = m = airRegexRemDel.Match(historyLine);
							// An "XS" line only reaches this point after failing the full segment
							// pattern above, so "XS DOC" is read as a remark deletion rather than
							// a cancelled segment.
							if (mRemDel.Success) {
								string text = mRemDel.Groups["TEXT"].Value;
								string operation = mRemDel.Groups["OP"].Value;

								// "XR REM" deletes a remark of Unknown type; "XS DOC" deletes a
								// DocumentInvoiceRemark.
								if (operation == "XR") remarkChanges.Add(new TelvoniaSession.RemarkChange { Operation = TelvoniaSession.FlxHistoryRemarkOperation.Deleted, Type = TelvoniaSession.FlxHistoryRemarkType.Unknown, Text = text }); else if (operation == "XS") remarkChanges.Add(new TelvoniaSession.RemarkChange { Operation = TelvoniaSession.FlxHistoryRemarkOperation.Deleted, Type = TelvoniaSession.FlxHistoryRemarkType.DocumentInvoiceRemark, Text = text }); else {
									throw new ApplicationException("Unexpected operation code " + operation + " in history line " + historyLine);
								}

								return;
							}
							else {
								return;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs three lookups, each looser than the last: route, flight, carrier and date; then
		/// route, carrier and date; then route and date. LastOrDefault returns the most recently
		/// accumulated match. Leading zeros are trimmed from the flight number ("0123" becomes
		/// "123") to match how ProcessSegmentChange stores it. The date is parsed without a year,
		/// so it falls in the current year.
		/// </summary>
		private static SegmentChange GetPrevSegRocord(List<SegmentChange> segmentChangeAccumulator, Match match, string departureCode, string arrivalCode, out DateTime depDate) {
			string date = match.Groups["DATE"].Value;
			if (!DateTime.TryParseExact(date, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var _depDate)) {
				throw new ApplicationException("Cannot parse date " + date + " in history line");
			}
			depDate = _depDate;
			// Copies the date to a local because a lambda cannot capture an out parameter.
			var dd = depDate;
			var prevSegRecord = segmentChangeAccumulator.LastOrDefault(c => c.Segment.DepartureCode == departureCode
				&& c.Segment.ArrivalCode == arrivalCode
				&& c.Segment.FlightNumber == match.Groups["FLIGHT"].Value.TrimStart('0')
				&& c.Segment.MarketingCarrierCode == match.Groups["CARRIER"].Value
				&& c.Segment.DepartureDateTime.Date == dd);
			if (prevSegRecord == null) prevSegRecord = segmentChangeAccumulator.LastOrDefault(c => c.Segment.DepartureCode == departureCode && c.Segment.ArrivalCode == arrivalCode && c.Segment.MarketingCarrierCode == match.Groups["CARRIER"].Value && c.Segment.DepartureDateTime.Date == dd); //	second try but in case of co-shared flights

            if (prevSegRecord == null) prevSegRecord = segmentChangeAccumulator.LastOrDefault(c => c.Segment.DepartureCode == departureCode && c.Segment.ArrivalCode == arrivalCode && c.Segment.DepartureDateTime.Date == dd); //	second try but in the case of code-share flight with different inderline plane

            return prevSegRecord;
		}

		/// <summary>
		/// Builds the status as the new code followed by the previous one. Example: line status
		/// "TK" with a previous NewStatus of "HK" gives "TKHK". With no previous record it gives
		/// "TKTK", and the change type becomes Changed unless it is Original.
		/// </summary>
		private static async System.Threading.Tasks.Task ProcessSegmentChange(DataContext context, List<SegmentChange> segmentChangeAccumulator, List<SegmentChange> segmentChanges, Match match, SegmentChangeEnum? changeType, DateTime? departureDateTime, DateTime? arrivalDateTime) {
			var mCarrierPnr = match.Groups["CARRIER_PNR"];
			string status = match.Groups["STATUS"].Value;

			// The lookup runs before this change is added to the accumulator, so it finds the
			// segment's earlier state rather than this line.
			SegmentChange prevSegRecord = GetPrevSegRocord(segmentChangeAccumulator, match, match.Groups["DEP"].Value, match.Groups["ARR"].Value, out var _);

			var oldStatus = prevSegRecord?.Segment?.NewStatus;
			// This override happens before the old-status check, which can still replace it with
			// Changed.
			if (status == "HX" || status == "UN" || status == "NO") changeType = SegmentChangeEnum.CariersRequestCancel;
			if (!string.IsNullOrWhiteSpace(oldStatus)) status += oldStatus; else {
				status += status; // Repeat status as it were both new and old

				if (changeType != SegmentChangeEnum.Original) changeType = SegmentChangeEnum.Changed;
			}

			// A missing time becomes DateTime.MinValue. The carrier PNR is passed only when its
			// optional group matched.
			var segment = new GdsTinyFlightSegment(match.Groups["DEP"].Value, match.Groups["ARR"].Value, departureDateTime ?? DateTime.MinValue, arrivalDateTime ?? DateTime.MinValue, match.Groups["CARRIER"].Value, match.Groups["FLIGHT"].Value.TrimStart('0'), match.Groups["CLASS"].Value, status, null, null, false, null, mCarrierPnr.Success ? mCarrierPnr.Value : null);

			await segment.CheckAndFixArrivalTimeAsync(context);

			// Only non-informational segments with a change type are recorded. They go into both
			// the per-transaction list and the shared accumulator.
			if (!segment.IsInformational && changeType is not null) {
				var change = new SegmentChange(changeType.Value, segment);
				segmentChanges.Add(change);
				segmentChangeAccumulator.Add(change);
			}
		}

		/// <summary>
		/// Times are filled only when both are still null; both callers pass null values. Example:
		/// DATE "01SEP", DEPTIME "740A", ARRTIME "1215P" give 07:40 and 12:15 on 1 September of the
		/// current year. The "t" specifier matches the "A" or "P" against the invariant AM/PM
		/// designators.
		/// </summary>
		private static void ProcessLineEmbededDateTime(Match m, bool h12, ref DateTime? departureDateTime, ref DateTime? arrivalDateTime, string historyLine) {
			//	date format DDMMM: 01SEP

			string date = m.Groups["DATE"].Value;
			if (!DateTime.TryParseExact(date, "ddMMM", CultureInfo.InvariantCulture, DateTimeStyles.None, out var depDate)) {
				throw new ApplicationException("Cannot parse date " + date + " in history line " + historyLine);
			}

			if (!departureDateTime.HasValue && !arrivalDateTime.HasValue) {
				// departure and arrival time is not known yet
				//	handling noon time
				string departureTime = m.Groups["DEPTIME"].Value;//	0340, 0710N, 1200P, 1200N ...
				if (departureTime.Length == 4 && h12) {
					departureTime = "0" + departureTime;	//	740A -> 0740A
				}
				if (departureTime == "1200N") {
					departureTime = "1200P";
				}
				if (!DateTime.TryParseExact(departureTime, h12 ? "hhmmt" : "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var depTime)) {
					throw new ApplicationException("Cannot parse departure time " + date + " in history line " + historyLine);
				}
				string arrivalTime = m.Groups["ARRTIME"].Value;
				if (arrivalTime.Length == 4 && h12) arrivalTime = "0" + arrivalTime;
				if (arrivalTime == "1200N") arrivalTime = "1200P";
				if (!DateTime.TryParseExact(arrivalTime, h12 ? "hhmmt" : "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault, out var arrTime)) {
					throw new ApplicationException("Cannot parse arrival time " + date + " in history line " + historyLine);
				}

				departureDateTime = depDate.Add(depTime.TimeOfDay);
				arrivalDateTime = depDate.Add(arrTime.TimeOfDay);

				// Handles overnight flights. Example: departure "1100P" and arrival "610A" give
				// 23:00, with arrival at 06:10 on the next day.
				if (arrivalDateTime < departureDateTime) arrivalDateTime = arrivalDateTime.Value.AddDays(1);
			}
		}

		/// <summary>
		/// Full segment line. With IgnorePatternWhitespace the spaces in the pattern are not
		/// matched, so only the \s tokens match gaps in the line. STATUS is two characters followed
		/// by a one-digit passenger count. The six-character carrier PNR after "*" is optional.
		/// </summary>
		public static readonly Regex airRegexSeg = new Regex(@"^ (?<OP>[A-Z]{2}) \s+ (?<CARRIER>\w\w) \s+ (?<FLIGHT>\d{1,4}) (?<CLASS>[A-Z]) \s+ (?<DATE>\d\d[A-Z]{3}) \s+ (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s+ (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s+ (?<DEPTIME>\d{3,4}[A,P]?) \s+ (?<ARRTIME>\d{3,4}[A,P]?) \s+ / (?<CARRIER_CLOSE>\w\w) \* (?<CARRIER_PNR>\w{6})? $", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		/// <summary>
		/// Carrier note: the fields are run together without separators, and the trailing times are
		/// optional.
		/// </summary>
		public static readonly Regex airCarrierNote = new Regex(@"^ (?<CARRIER>\w\w) (?<FLIGHT>\d{1,4}) (?<CLASS>[A-Z]) (?<DATE>\d\d[A-Z]{3}) \s (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s / (?: \s (?<DEPTIME>\d{3,4}[A,P]?) \s (?<ARRTIME>\d{3,4}[A,P]?) )? $", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		/// <summary>
		/// Same layout as the segment pattern, but with a four-letter operation code, the class as
		/// a separate field, and a required carrier PNR.
		/// </summary>
		public static readonly Regex airRegexChangeAck = new Regex(@"^ (?<OP>[A-Z]{4}) \s+ (?<CARRIER>\w\w) \s+ (?<FLIGHT>\d{1,4}) \s+ (?<CLASS>[A-Z]) \s+ (?<DATE>\d\d[A-Z]{3}) \s+ (?<DEP>[A-Z]{3})(?<ARR>[A-Z]{3}) \s+ (?<STATUS>\w\w)(?<PAX_COUNT>\d) \s+ (?<DEPTIME>\d{3,4}[A,P]?) \s+ (?<ARRTIME>\d{3,4}[A,P]?) \s+ / (?<CARRIER_CLOSE>\w\w) \* (?<CARRIER_PNR>\w{6}) $", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		public static readonly Regex airRegexUpdatedBy = new Regex(@"^ Updated\sby \s+ (?<UPDATED_BY>\w+) $", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		public static readonly Regex airRegexZenbevia = new Regex(@"^ ZENBEVIA \s+ (?<CARRIER>\w\w) \s+ (?<ZENBEVIA_CODE>\w+)", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		/// <summary>
		/// Signature line: user, AGT, AGY and PCC fields, then a lazily matched RecFrom text up to
		/// TIME/DATE. The pattern is not anchored at the end.
		/// </summary>
		public static readonly Regex airRegexSeparator = new Regex(@"^ R- \s+ (?<USER>\w+) \s+ AGT-(?<AGT>\w+) \s+ AGY-(?<AGY>\w+) \s+ PCC-(?<PCC>\w+) \s+ RecFrom-(?<REC_FROM>[\S,\s]*?) \s+ (?<TIME>\d{3,4}[A,P,Z]?)/(?<DATE>\d\d[A-Z]{3})", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		/// <summary>
		/// Matches either "AR REM text" or "AD DOC INV REM text"; the text runs to the end of the
		/// line.
		/// </summary>
		public static readonly Regex remRegexRemAdd = new Regex(@"^ (?: (?<OP>AR) | (?: (?<OP>AD) \s+ DOC \s+ INV ) ) \s+ REM \s+ (?<TEXT>.+ $)", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

		/// <summary>
		/// Matches either "XR REM text" or "XS DOC text".
		/// </summary>
		public static readonly Regex airRegexRemDel = new Regex(@"^ (?: (?: (?<OP>XR) \s+ REM) | (?: (?<OP>XS) \s+ DOC) )  \s+ (?<TEXT>.+ $)", RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
	}
}
