using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using MoreLinq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Carrier = EVDEFEN.Travel.DataFabric.Carrier;
using UniversalRecord = webservices.travelport.UniversalRecord;
using UniversalRecordCancelReq = webservices.travelport.UniversalRecordCancelReq;
using UniversalRecordCancelRsp = webservices.travelport.UniversalRecordCancelRsp;
using UniversalRecordImportReq = webservices.travelport.UniversalRecordImportReq;
using UniversalRecordImportRsp = webservices.travelport.UniversalRecordImportRsp;
using UniversalRecordModifyReq = webservices.travelport.UniversalRecordModifyReq;
using UniversalRecordModifyRsp = webservices.travelport.UniversalRecordModifyRsp;
using UniversalRecordRetrieveRsp = webservices.travelport.UniversalRecordRetrieveRsp;
using UniversalRecordSearchReq = webservices.travelport.UniversalRecordSearchReq;
using UniversalRecordSearchRsp = webservices.travelport.UniversalRecordSearchRsp;


namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
	/// <summary>
	/// The passenger tag Galileo puts at the end of an SSR text, e.g. "-1SMITH/JOHNMR": last name, first
	/// name and an optional title suffix.
	/// </summary>
	[GeneratedRegex(@"-\d*(?<ln>[A-Z][A-Z \-]*)/(?<fn>[A-Z][A-Z ]*?)(?<suff>MRS|MR|MS|MSTR|MISS|CHD|INF)?$", RegexOptions.IgnoreCase)]
	private static partial Regex GalileoSsrPaxRefRegex();

	/// <summary>
	/// Works out when a fare was created, as a local time and a UTC time. The Galileo guarantee
	/// date comes first, then the fare effective date, then the current time. Action details, when
	/// present, override all of these.
	/// </summary>
	private static async Task<DatePair> CalculateCreateDatesAsync(DataContext context, DateTime bookDate, DateTime bookDateUtc, webservices.travelport.AirPricingInfo airPrice, UapiSessionBase session, CancellationToken ct)
	{
		DateTime? createdUtc = null;
		DateTime? created = null;
		string tz = null;
		if (session.GDSType == GdsEnum.Galileo && (airPrice.PassengerType?.Any(x => x.FareGuaranteeInfo?.GuaranteeDateSpecified ?? false) ?? false))
		{
			var guaranteeInfo = airPrice.PassengerType.First(x => x.FareGuaranteeInfo?.GuaranteeDateSpecified ?? false).FareGuaranteeInfo;
			var date = guaranteeInfo.GuaranteeDate;
			created = date.AddMinutes(1);
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, airPrice.FareInfo?.FirstOrDefault(x => x.PseudoCityCode != null)?.PseudoCityCode, false, ct).ConfigureAwait(false);
			if (office != null)
			{
				var officeNow = await office.GetLocalTimeAsync(context, ct).ConfigureAwait(false);
				if (officeNow != null && officeNow.Value.Date != created.Value.Date)
				{
					// Expired or invalid guarantees move to 23:59 of the day before the office's
					// current date. All others move to 00:01 of that date.
					created = guaranteeInfo.GuaranteeType == webservices.travelport.typeFareGuarantee.Expired || guaranteeInfo.GuaranteeType == webservices.travelport.typeFareGuarantee.Invalid || guaranteeInfo.GuaranteeType == webservices.travelport.typeFareGuarantee.GuaranteeExpired
						? officeNow.Value.Date.AddMinutes(-1)
						: officeNow.Value.Date.AddMinutes(1);
				}
			}
			if (office != null)
			{
				createdUtc = await office.ToUtcTimeAsync(context, created.Value, ct).ConfigureAwait(false);
				tz = office.GetTimeZoneId(context);
			}
			else
			{
				createdUtc = created.Value.TzToUtc(context.ProcessingTimeZoneId);
				tz = context.ProcessingTimeZoneId;
			}

			// Step back whole days while the UTC time is still in the future, shifting local and
			// UTC together. For example, 10:00 tomorrow becomes 10:00 today.
			while (createdUtc > UnitTestHelpers.UtcNow)
			{
				created = created.Value.AddDays(-1);
				createdUtc = createdUtc.Value.AddDays(-1);
			}

			// A fare cannot be created before its booking, so move it to one second after the
			// booking time and derive the local time from that.
			if (bookDateUtc > createdUtc)
			{
				createdUtc = bookDateUtc.AddSeconds(1).RoundToSeconds();
				if (office != null)
				{
					created = await office.ToLocalTimeAsync(context, createdUtc.Value, ct).ConfigureAwait(false);
					tz = office.GetTimeZoneId(context);
				}
				else
				{
					created = createdUtc.Value.UtcToTz(context.ProcessingTimeZoneId);
					tz = context.ProcessingTimeZoneId;
				}
			}
		}
		else if (airPrice.FareInfo?.Any(x => x.EffectiveDate != null) ?? false)
		{
			var fi = airPrice.FareInfo.FirstOrDefault(x => x.EffectiveDate != null);
			var date = TravelportDataHelper.GetDateTimeOffset(fi?.EffectiveDate);

			if (fi != null && date.HasValue)
			{
				if (date.Value.DateTime.TimeOfDay != TimeSpan.Zero)
				{
					if (date.Value.UtcDateTime < bookDateUtc)    // the date is incorect and need to be corrected
					{
						// The pricing group number is added as seconds, so group 2 lands two
						// seconds after the booking and each group gets its own time.
						createdUtc = bookDateUtc.AddSeconds(airPrice.AirPricingInfoGroup);
						var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, fi.PseudoCityCode, false, ct).ConfigureAwait(false);
						if (office != null)
						{
							created = await office.ToLocalTimeAsync(context, createdUtc.Value, ct).ConfigureAwait(false);
							tz = office.GetTimeZoneId(context);
						}
						else
						{
							created = createdUtc.Value.UtcToTz(context.ProcessingTimeZoneId);
							tz = context.ProcessingTimeZoneId;
						}
					}
					else
					{
						createdUtc = date.Value.UtcDateTime;
						created = date.Value.DateTime;
					}
				}
				else
				{
					// A midnight effective date is taken as date-only. Its wall clock is used as
					// UTC without conversion, and tz stays null.
					createdUtc = date.Value.DateTime.SetKind(DateTimeKind.Utc);
					created = date.Value.DateTime;
				}
			}
		}
		else
		{
			createdUtc = UnitTestHelpers.UtcNow.AddSeconds(airPrice.AirPricingInfoGroup);
			created = createdUtc.Value.UtcToTz(context.ProcessingTimeZoneId);
			tz = context.ProcessingTimeZoneId;
		}
		if (airPrice.ActionDetails != null)
		{
			if (airPrice.ActionDetails.EventDateSpecified)
			{
				createdUtc = airPrice.ActionDetails.EventDate;
				if (airPrice.ActionDetails.EventTimeSpecified) createdUtc = createdUtc.Value.Add((airPrice.ActionDetails.EventTime.AddTicks(DateTime.Now.Date.Ticks).ToUniversalTime()).TimeOfDay);
				createdUtc = DateTime.SpecifyKind(createdUtc.Value, DateTimeKind.Utc);
				var pccInfo = await session.GetPccInfoAsync(context, airPrice.ActionDetails.PseudoCityCode, ct: ct).ConfigureAwait(false);
				var homeCity = pccInfo == null ? null : await pccInfo.HomeCityAsync(context, ct).ConfigureAwait(false);
				if (homeCity != null)
				{
					created = homeCity.UtcToLocalTime(context, createdUtc.Value);
					tz = homeCity.GetTimezoneId(context);
				}
				else
				{
					created = createdUtc.Value.UtcToTz(context.ProcessingTimeZoneId);
					tz = context.ProcessingTimeZoneId;
				}

				// Converting to local time can cross midnight. Keep the event's calendar date and
				// local time of day, then recompute UTC. For example, 23:30 UTC at +2 gives 01:30
				// the next day, which is reset to 01:30 on the event date.
				if (airPrice.ActionDetails.EventDate.Date != created.Value.Date)
				{
					created = airPrice.ActionDetails.EventDate.Date.Add(created.Value.TimeOfDay);
					if (homeCity != null)
					{
						createdUtc = homeCity.LocalTimeToUtc(context, created.Value);
						tz = homeCity.GetTimezoneId(context);
					}
					else
					{
						createdUtc = created.Value.TzToUtc(context.ProcessingTimeZoneId);
						tz = context.ProcessingTimeZoneId;
					}

				}

			}

		}
		// A local time of exactly 00:00 is moved to 00:01 and UTC is recomputed, so it is not
		// taken as date-only as the check above does. This is skipped when no zone is known.
		if (tz != null && created is { Hour: 0, Minute: 0 })
		{
			created = created.Value.AddMinutes(1);
			createdUtc = created.Value.TzToUtc(tz);
		}
		return new DatePair(created, createdUtc);
	}

#if false // CollectScheduleChangesAsync: nothing calls it, and it is built on GalileoScheduleChangeBuilder and GdsBooking.GetScheduleChangesExAsync, which stand nowhere
	/// <summary>
	/// Records the schedule changes found for the given segments, then closes older open notices
	/// that no longer apply.
	/// </summary>
	private static async Task CollectScheduleChangesAsync(DataContext context, UapiSessionBase session, GdsBooking book, List<GdsSegment> foundSegs, CancellationToken ct)
	{
		var builder = new GalileoScheduleChangeBuilder();
		var log = await book.GetScheduleChangesExAsync(context, true, ct: ct).ConfigureAwait(false);
		List<GdsScheduleChangeEx> addList = null;
		if (foundSegs.Count > 0)
			foreach (var fs in foundSegs)
			{
				Debug.WriteLine($"New schedule change for booking: {book.Record} with booking CRC: {book.CRC} and GdsSegment linked: {fs.Carrier}{fs.FlightNumber} {fs.Provider}:{fs.ProviderRecord} {fs.Status} {fs.DepartureDate}", DataFabricHelper.TAG);
				var result = await builder.BuildAndPersistAsync(context, session, $"{fs.Carrier}{fs.FlightNumber}{fs.Status}", book, fs, null, ct).ConfigureAwait(false);
				if (result.info != null)
				{
					addList ??= new List<GdsScheduleChangeEx>();
					addList.Add(result.info);
					foreach (var addInfo in result.additionalInfos)
						addList.Add(addInfo);
				}
			}

		//	Close outdated notifications
        CancellationToken ctLocal = ct;
		await log.ParallelDoAsync(async x =>
		{
			if (x.Resolved != null) return;
			// A notice reported again in this run, matched by Code and MsgID, stays open.
			if (addList != null && addList.Any(y => y.Code == x.Code && y.MsgID == x.MsgID)) return;
			if (x is not GdsScheduleChangeEx info) info = new GdsScheduleChangeEx(x);
			// A notice closes when its segment is gone, is GK, departed before context.Updated, or
			// has no carrier.
			if (info.GdsSegment == null || info.GdsSegment.Status == "GK" || info.GdsSegment.Departure < context.Updated || string.IsNullOrWhiteSpace(info.GdsSegment.Carrier))
			{
				// The voluntary flag is cleared and persisted as a Load before the resolved bit is
				// set with an Update. Each persist runs only when the value actually changes.
				if (info.VoluntaryChanges.Value)
				{
					info.VoluntaryChanges.Value = false;
                    await info.PersistAsync(context, op: GdsOperation.Load, ct: ctLocal).ConfigureAwait(false);
                }
				if ((info.Process & (int)GdsScheduleChange.ProcessActions.Resolved) == 0)
				{
					info.Process |= (int)GdsScheduleChange.ProcessActions.Resolved;
					await info.PersistAsync(context, op: GdsOperation.Update, ct: ctLocal).ConfigureAwait(false);
				}
			}
		}, blocksize: 5, ct: ct).ConfigureAwait(false);

		VoluntaryCloseAllScheduleChanges(context, book);
	}
#endif

	private static void VoluntaryCloseAllScheduleChanges(DataContext context, GdsBooking book)
	{
		foreach (var x in book.GetScheduleChangesEx(context, true, false, false))
		{
			x.Resolved = UnitTestHelpers.UtcNow;
		}
	}
		
		/// <summary>
		/// An existing carrier code is never overwritten. Tickets without a number are ignored.
		/// </summary>
		private static void SetTicketCarrier(DataContext context, GdsTicketTiny ticket, string[] issuingCarrierCodes)
		{
			if (ticket == null || string.IsNullOrWhiteSpace(ticket.TicketNo))
				return;
		    if (string.IsNullOrWhiteSpace(ticket.CarrierCode))
			{
				// The first three digits of the ticket number are the airline's numeric code.
				// int.Parse throws if they are not digits or the number is shorter than three
				// characters.
				var issuingCarriers = Carrier.GetCarriers(int.Parse(ticket.TicketNo.Substring(0, 3)), context);
				if (issuingCarriers is { Count: > 0 })
				{
					if (issuingCarriers.Count == 1) // unique
						ticket.CarrierCode = issuingCarriers[0].Code;
					else
					{
						// When several carriers share the code, the first one listed in
						// issuingCarrierCodes is taken. If none is listed, the result is null.
						ticket.CarrierCode = issuingCarriers.FirstOrDefault(x => issuingCarrierCodes.Any(c => c == x.Code))?.Code;
					}
				}
			}
		}



		/// <summary>
		/// Collects SSRs from a UniversalRecord, or from an import or retrieve reply. Any other
		/// input returns an empty array.
		/// </summary>
		public static GdsSsr[] GetSsrs(object bookReply)
		{
			var ssrs = new List<GdsSsr>();

			UniversalRecord response = bookReply as UniversalRecord
			                           ?? (bookReply as UniversalRecordImportRsp)?.UniversalRecord
			                           ?? (bookReply as UniversalRecordRetrieveRsp)?.UniversalRecord;

            if (response is null)
	            return Array.Empty<GdsSsr>();
            
            if (response.SSR != null)
            {
                foreach (var item in response.SSR)
                {
                    var refs = new List<GdsReference>();
                    if (!string.IsNullOrWhiteSpace(item.SegmentRef))
                        refs.Add(new GdsReference(GdsReferenceTypeEnum.TripSegment, item.SegmentRef));
                    if (!string.IsNullOrWhiteSpace(item.PassiveSegmentRef))
                        refs.Add(new GdsReference(GdsReferenceTypeEnum.TripSegment, item.PassiveSegmentRef));
                    var freeText = item.FreeText;
                    // Passenger tags inside SSR text are read only for Galileo ("1G") records.
                    if (response.ProviderReservationInfo.Any(x => x.ProviderCode == "1G") && freeText != null)
                    {
                        // check for reference to passenger in SSR
                        var match = GalileoSsrPaxRefRegex().Match(item.FreeText);
						if (match.Success)
						{
							var last = match.Groups["ln"].Value;
							var first = match.Groups["fn"].Value;
							var suffix = match.Groups["suff"].Success ? match.Groups["suff"].Value : null;
							// The last name must match exactly. The first name matches by prefix,
							// and a suffix, when captured, must end the first name. Case is
							// ignored.
							var trp = response.BookingTraveler.FirstOrDefault(x => string.Equals(x.BookingTravelerName.Last, last, StringComparison.OrdinalIgnoreCase) && x.BookingTravelerName.First.StartsWith(first, StringComparison.OrdinalIgnoreCase) && (suffix == null || x.BookingTravelerName.First.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)));
							if (trp is not null)
							{
								refs.Add(new GdsReference(GdsReferenceTypeEnum.Traveler, trp.Key));
								// As many trailing characters as the match is long are cut off, so
								// the tag is expected at the end of the text.
								freeText = freeText[..^match.Value.Length];
							}
						}
                    }
                    var ssr = new GdsSsr(item.Key, 0, item.Carrier, item.Type, item.Status, freeText == null ? Array.Empty<string>() : new[] { freeText }, refs.ToArray(), null, UnitTestHelpers.UtcNow, false, null);
                    ssrs.Add(ssr);
                }
            }

            foreach (var item in response.BookingTraveler)
            {
                if (item.SSR != null)
                {
                    foreach (var trip in item.SSR)
                    {
                        // Traveler-level SSRs always carry a reference to their traveler.
                        var refs = new List<GdsReference>() { new GdsReference(GdsReferenceTypeEnum.Traveler, item.Key) };
                        if (!string.IsNullOrWhiteSpace(trip.SegmentRef))
                            refs.Add(new GdsReference(GdsReferenceTypeEnum.TripSegment, trip.SegmentRef));
                        if (!string.IsNullOrWhiteSpace(trip.PassiveSegmentRef))
                            refs.Add(new GdsReference(GdsReferenceTypeEnum.TripSegment, trip.PassiveSegmentRef));
                        var ssr = new GdsSsr(trip.Key, 0, trip.Carrier, trip.Type, trip.Status, new[] { trip.FreeText }, refs.ToArray(), null, UnitTestHelpers.UtcNow, false, null);
                        ssrs.Add(ssr);
                    }
                }
            }

			if (response.ProviderReservationInfo.Any(x => x.ProviderCode == "1G") && response.GeneralRemark != null)
			{
				foreach (var item in response.GeneralRemark)
				{
					if (string.IsNullOrWhiteSpace(item.RemarkData))
						continue;
					if (item.TypeInGds == "Vendor")
					{
						// A vendor remark starting with "ADTK" becomes an ADTK SSR with those four
						// characters removed, so "ADTKXYZ" keeps "XYZ". Any other vendor remark
						// becomes OTHS with its full text.
						var ssrType = item.RemarkData.StartsWith("ADTK") ? "ADTK" : "OTHS";
						var refs = new List<GdsReference>();
						if (item.BookingTravelerRef != null)
            			{
                			foreach (var trip in item.BookingTravelerRef)
                			{
                    			refs.Add(new GdsReference(GdsReferenceTypeEnum.Traveler, trip));
                			}
            			}
						var ssr = new GdsSsr(item.Key, 0, item.SupplierCode, ssrType, string.Empty, new[] { ssrType == "ADTK" ? item.RemarkData[4..] : item.RemarkData }, refs.ToArray(), null, UnitTestHelpers.UtcNow, false, null);
						ssrs.Add(ssr);
					}
				}
			}
			return ssrs.ToArray();
		}

    // moved here from UniversalRecordProcessor.DatesAndSsrs.Repeat.cs (whose other members repeat this file's)
   // CB-21537
   private struct DatePair
   {
      public DateTime? Created;
      public DateTime? CreatedUtc;

      public DatePair(DateTime? created, DateTime? createdUtc)
      {
         Created = created;
         CreatedUtc = createdUtc;
      }
   }
    }
