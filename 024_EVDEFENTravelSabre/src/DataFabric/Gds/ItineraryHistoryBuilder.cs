/*
 * Builds an ItineraryHistory of timestamped segment-change records from a Sabre itinerary history
 * response. The same response also yields issue, void and refund times for a ticket. The three
 * public history entry points all pass into ProcessHistory, which walks the history entries in
 * order. Along the way it writes issue dates into a passed ticket or EMD and creation times into
 * matching stored remarks, and its out flag reports whether a ticket or EMD date was set.
 * GetFlightSegment converts each entry's flight segments and GetChangeType classifies them. An
 * entry with no kept change adds no record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public static class ItineraryHistoryBuilder
{
	public static ItineraryHistory GetItineraryHistory(
		DataContext context,
		string pnr,
		TravelItineraryHistoryRS history,
		GdsRemark[] gdsRemarks,
		long? pnrVersion = null)
	{
		return ProcessHistory(context, pnr, pnrVersion, history, null, null, gdsRemarks, out _);
	}

	public static ItineraryHistory GetItineraryHistoryForTicket(
		DataContext context,
		string pnr,
		long? pnrVersion,
		TravelItineraryHistoryRS history,
		GdsTicket gdsTicket,
		GdsRemark[] gdsRemarks, 
		out bool ticketCreationDateIsFixed)
	{
		return ProcessHistory(context, pnr, pnrVersion, history, gdsTicket, null, gdsRemarks, out ticketCreationDateIsFixed);
	}

	public static ItineraryHistory GetItineraryHistoryForEmd(
		DataContext context,
		string pnr,
		long? pnrVersion,
		TravelItineraryHistoryRS history,
		GdsEmd gdsEmd,
		GdsRemark[] gdsRemarks, 
		out bool emdCreationDateIsFixed)
	{
		return ProcessHistory(context, pnr, pnrVersion, history, null, gdsEmd, gdsRemarks, out emdCreationDateIsFixed);
	}

	private static ItineraryHistory ProcessHistory(
		DataContext context,
		string pnr,
		long? pnrVersion,
		TravelItineraryHistoryRS history,
		GdsTicket gdsTicket,
		GdsEmd gdsEmd,
		GdsRemark[] gdsRemarks,
		out bool creationDateIsFixed)
	{
		creationDateIsFixed = false;
		// A response without a success marker returns null rather than an empty history, and the
		// out flag is already false at that point.
		if (history?.ApplicationResults?.Success == null) return null;
		// The PNR creation time comes from the last entry that carries a creation stamp; Last
		// throws if no entry has one.
		var pnrCreated = SabreDataHelper.SabreTimeToUtc(history.HistoricalInfo
			.Last(x => x.ItineraryRef?.Source?.CreateDateTime != null).ItineraryRef.Source.CreateDateTime);

		List<ItineraryHistoryRecord> ret = new List<ItineraryHistoryRecord>();

		foreach (var historicalInfo in history.HistoricalInfo)
		{
			var createDateTime =
				SabreDataHelper.SabreTimeToUtc(historicalInfo.ItineraryRef.Source.CreateDateTime);
			if (historicalInfo.GeneralInfo != null && historicalInfo.GeneralInfo.Any())
			{
				// An A3S or A4S general-info line containing the ticket number marks the entry
				// where the ticket was issued. Its time replaces the issue date only when that
				// date is missing or not flagged Issued, and setting the flag stops later matching
				// entries from overwriting it.
				if (gdsTicket != null && historicalInfo.GeneralInfo.Any(x => (x.Action == "A3S" || x.Action == "A4S") &&
				                                                              x.Text != null &&
																			  x.Text.Contains(gdsTicket.TicketNo, StringComparison.Ordinal)))
				{
					if (!gdsTicket.IssuedDate.HasValue || !gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.Issued))
					{
						gdsTicket.IssuedDate = createDateTime;
						gdsTicket.ConfidentData |= ConfidentTicketDataEnum.Issued;
						creationDateIsFixed = true;
					}
				}

				if (gdsEmd != null && historicalInfo.GeneralInfo.Any(x => (x.Action == "A3S" || x.Action == "A4S") &&
				                                                          x.Text != null &&
				                                                          x.Text.Contains(gdsEmd.EmdNumber, StringComparison.Ordinal)))
				{
					// An EMD has no confidence flag, so a date whose time of day is exactly
					// midnight is treated as date-only and replaced. A stamp with a time then
					// stays, unless that stamp itself falls at midnight.
					if (!gdsEmd.IssueDate.HasValue || gdsEmd.IssueDate.Value.TimeOfDay == TimeSpan.Zero)
					{
						gdsEmd.IssueDate = createDateTime;
						creationDateIsFixed = true;
					}
				}
			}

			if (historicalInfo.RemarkInfo != null &&
			    historicalInfo.RemarkInfo.Any(x => x.Action.StartsWith("A5")))
			{
				foreach (var remarkInfo in historicalInfo.RemarkInfo)
				{
					// The block runs when any remark action starts with A5, but then every remark
					// line of the entry is matched. Each line takes the shortest not-yet-dated
					// stored remark whose text it contains. Setting Created removes that remark
					// from later matches, so each stored remark gets the time of the first entry
					// that contains it.
					var gdsRemark = gdsRemarks?.Where(x => remarkInfo.Text != null && x.Text != null &&
					                                       remarkInfo.Text.Contains(x.Text, StringComparison.Ordinal) &&
					                                       !x.Created.HasValue).MinBy(x => x.Text.Length);
					if (gdsRemark != null)
					{
						gdsRemark.Created = createDateTime;
					}
				}
			}

			if (historicalInfo.ItineraryInfo?.ReservationItems == null) continue;

			var changes = new List<SegmentChange>();

			foreach (var reservationItem in historicalInfo.ItineraryInfo.ReservationItems)
			{
				if (reservationItem.FlightSegment == null) continue;
				
				foreach (var itemFlightSegment in reservationItem.FlightSegment)
				{
					var changeType = GetChangeType(itemFlightSegment.Action, itemFlightSegment.Status);
					var segmentChange = new SegmentChange(changeType, GetFlightSegment(context, itemFlightSegment, pnrCreated, createDateTime, changeType));
					// Informational segments are dropped, so an entry holding only those adds no
					// record.
					if (!segmentChange.Segment.IsInformational) changes.Add(segmentChange);
				}
			}

			if (changes.Count > 0)
			{
				// Created survives only when every change in the entry is Created; mixed with any
				// other kind, it is reported as Added.
				if (changes.Any(x => x.ChangeType != SegmentChangeEnum.Created))
				{
					foreach (var segmentChange in changes.Where(segmentChange => segmentChange.ChangeType == SegmentChangeEnum.Created))
					{
						segmentChange.ChangeType = SegmentChangeEnum.Added;
					}
				}

				// An entry whose stamp converts to DateTime.MinValue adds no record, even with
				// changes.
				if (createDateTime > DateTime.MinValue)
				{
					// The agent is recorded as CreationAgent@PseudoCityCode, with the AAA pseudo
					// city kept separately. Changes are ordered by UTC departure.
					var conf = historicalInfo.ItineraryRef.Source.CreationAgent + "@" + historicalInfo.ItineraryRef.Source.PseudoCityCode;
					var pcc = historicalInfo.ItineraryRef.Source.AAA_PseudoCityCode;
					var itineraryHistoryRecord = new ItineraryHistoryRecord(createDateTime, changes.OrderBy(x => x.Segment.GetDepartureDateTimeUtc(context)), conf, pcc);
					ret.Add(itineraryHistoryRecord);
				}
			}
		}

		// Records sharing a timestamp are spread apart from the end backwards: a record whose
		// original time equals the next record's original time is set one second after that
		// record's possibly shifted time. Three records all at 10:00:00 become 10:00:02, 10:00:01
		// and 10:00:00, so earlier list positions end up later. Comparing original times keeps a
		// whole run detected after its members shift.
		var nextOriginalTimeUtc = ret.Count > 0 ? ret[ret.Count - 1].RecordTimeUtc : DateTime.MinValue;
		for (int i = ret.Count - 1; i > 0; i--)
		{
			var recordA = ret[i - 1];
			var recordB = ret[i];
			var originalTimeUtcA = recordA.RecordTimeUtc;
            if (originalTimeUtcA == nextOriginalTimeUtc)
            {
                recordA.SetRecordTimeUtc(recordB.RecordTimeUtc.AddSeconds(1));
            }
			nextOriginalTimeUtc = originalTimeUtcA;
		}

		return new ItineraryHistory(pnr, ret, pnrVersion);
	}
		
	/// <summary>
	/// Takes the earliest entry, ordered by raw creation stamp, whose A3S or A4S line contains the
	/// ticket number. It returns null when none match. It passes 1 as the second conversion
	/// argument, where the void and refund lookups pass -1.
	/// </summary>
	public static DateTime? GetIssueDate(TravelItineraryHistoryRS travelItineraryHistoryRs, string ticketNo)
	{
		var historiesA = travelItineraryHistoryRs.HistoricalInfo
			.Where(x => x.GeneralInfo != null && x.ItineraryRef?.Source?.CreateDateTime != null &&
			            x.GeneralInfo.Any(g => (g.Action == "A3S" || g.Action == "A4S") && g.Text?.IndexOf(ticketNo, StringComparison.Ordinal) >= 0))
			.OrderBy(x => x.ItineraryRef.Source.CreateDateTime).ToArray() ?? [];

		if (historiesA.Length != 0)
		{
			return SabreDataHelper.SabreTimeToUtc(historiesA[0].ItineraryRef.Source.CreateDateTime, 1);
		}

		return null;
	}

	/// <summary>
	/// The void time comes from the latest entry whose A7 line starts with "TV " and contains the
	/// ticket number, or null when none match.
	/// </summary>
	public static DateTime? GetVoidDate(TravelItineraryHistoryRS travelItineraryHistoryRs, string ticketNo)
	{
		var histories = travelItineraryHistoryRs.HistoricalInfo.Where(x => x.GeneralInfo != null && x.ItineraryRef?.Source?.CreateDateTime != null &&
		                                                              x.GeneralInfo.Any(g => g.Action == "A7" && g.Text?.IndexOf(ticketNo, StringComparison.Ordinal) >= 0 &&
		                                                                                     g.Text.StartsWith("TV ", StringComparison.Ordinal)))
			.OrderBy(x => x.ItineraryRef.Source.CreateDateTime).ToArray() ?? [];

		if (histories.Length != 0)
		{
			return SabreDataHelper.SabreTimeToUtc(histories.Last().ItineraryRef.Source.CreateDateTime, -1);
		}

		return null;
	}

	/// <summary>
	/// Works like GetVoidDate but matches A7 lines starting with "TR ".
	/// </summary>
	public static DateTime? GetRefundDate(TravelItineraryHistoryRS travelItineraryHistoryRs, string ticketNo)
	{
		var histories = travelItineraryHistoryRs.HistoricalInfo.Where(x => x.GeneralInfo != null && x.ItineraryRef?.Source?.CreateDateTime != null &&
		                                                                   x.GeneralInfo.Any(g => g.Action == "A7" && g.Text?.IndexOf(ticketNo, StringComparison.Ordinal) >= 0 &&
		                                                                                          g.Text.StartsWith("TR ", StringComparison.Ordinal)))
			.OrderBy(x => x.ItineraryRef.Source.CreateDateTime).ToArray() ?? [];

		if (histories.Length != 0)
		{
			return SabreDataHelper.SabreTimeToUtc(histories.Last().ItineraryRef.Source.CreateDateTime, -1);
		}

		return null;
	}

	private static GdsTinyFlightSegment GetFlightSegment(DataContext context, TravelItineraryHistoryRSHistoricalInfoItineraryInfoItemFlightSegment itemFlightSegment, DateTime firstDate, DateTime recordDate, SegmentChangeEnum changeType)
	{
		var recordDateBase = recordDate.AddHours(-12);
		var departureRelDate = SabreDatesHelper.ToDateTimeAfterReference(itemFlightSegment.DepartureDateTime, recordDateBase);
		var arrivalRelDate = SabreDatesHelper.ToDateTimeAfterReference(itemFlightSegment.ArrivalDateTime, recordDateBase);
		// The two resolved dates are checked against each other. If departure is more than 360
		// days after arrival, departure moves back a year, so 364.8 days after becomes 0.2 days
		// before. If departure is between 2 and 360 days after arrival, arrival moves forward a
		// year instead.
		if (departureRelDate.Subtract(arrivalRelDate).TotalDays > 360)
			departureRelDate = departureRelDate.AddYears(-1);
		else if (departureRelDate.Subtract(arrivalRelDate).TotalDays > 2)
			arrivalRelDate = arrivalRelDate.AddYears(1);
		
		var departurePlace = Place.FindOrCreatePlaceByIataCode(itemFlightSegment.OriginLocation.LocationCode, 'A', context);
		var arrivalPlace = Place.FindOrCreatePlaceByIataCode(itemFlightSegment.DestinationLocation.LocationCode, 'A', context);
		DateTime departureDateTimeUtc = departurePlace.LocalTimeToUtc(context, departureRelDate);
		DateTime arrivalDateTimeUtc= arrivalPlace.LocalTimeToUtc(context, arrivalRelDate);
		

		// If the UTC times put arrival before departure, only the local arrival date moves a day.
		// The UTC values are not recomputed, and the segment keeps local times.
		if (arrivalDateTimeUtc < departureDateTimeUtc)
		{
			arrivalRelDate = arrivalRelDate.AddDays(1);
		}

		var fs = new GdsTinyFlightSegment(
			itemFlightSegment.OriginLocation.LocationCode,
			itemFlightSegment.DestinationLocation.LocationCode,
			departureRelDate,
			arrivalRelDate,
			itemFlightSegment.MarketingAirline.Code,
			itemFlightSegment.MarketingAirline.FlightNumber,
			itemFlightSegment.ResBookDesigCode,
			itemFlightSegment.Status,
			itemFlightSegment.ConnectionInd == null ? null : itemFlightSegment.ConnectionInd == "IO" || itemFlightSegment.ConnectionInd == "O",
			null,
			false,
			null,
			itemFlightSegment.SupplierRef?.ID);

		return fs;
	}

	/// <summary>
	/// Action XS always means Cancelled. Otherwise exact status codes are tried first, then the
	/// first two letters of a four-letter status, then the action alone. For example, AS with HKHK
	/// has an unlisted prefix and falls back to Added, while SC with XKHK is Cancelled. Any other
	/// action reaching the fallback throws NotImplementedException, whatever the status length.
	/// </summary>
	private static SegmentChangeEnum GetChangeType(string action, string status)
	{
		return action switch
		{
			"XS" => SegmentChangeEnum.Cancelled,
			_ => status switch
			{
				"SSNN" => SegmentChangeEnum.Created,
				"HKTK" => SegmentChangeEnum.Updated,
				"HKSC" => SegmentChangeEnum.Updated,
				"HKNN" => SegmentChangeEnum.Updated,
				"NOHK" => SegmentChangeEnum.NotRequested,
				_ => status?.Length == 4 ? status.Substring(0, 2) switch
				{
					"XK" => SegmentChangeEnum.Cancelled,
					"HX" or "UN" => SegmentChangeEnum.NotRequested,
					"SS" => SegmentChangeEnum.Created,
					"WK" => SegmentChangeEnum.NotRequested,
					_ when action == "AS" => SegmentChangeEnum.Added,
					_ when action == "SC" => SegmentChangeEnum.StatusChanged,
					_ when action == "XS" => SegmentChangeEnum.Cancelled,
					_ => throw new NotImplementedException(
						$"Not implemented conversion for action '{action}'"),
				} : action switch
					{
						"AS" => SegmentChangeEnum.Added,
						"SC" => SegmentChangeEnum.StatusChanged,
						"XS" => SegmentChangeEnum.Cancelled,
						_ => throw new NotImplementedException(
							$"Not implemented conversion for action '{action}'"),
					}
			}
		};
	}
}
