/*
 * Converts parts of a Travelport universal record into the booking model. It works out creation
 * timestamps for an air pricing record, closes schedule changes, fills a ticket's carrier from its
 * number, and gathers SSRs. CalculateCreateDatesAsync picks a base time from one of three sources:
 * a Galileo fare guarantee date, a fare effective date, or the current time. An ActionDetails
 * event date then overrides that base, and a local midnight is finally nudged forward. Throughout,
 * the local and UTC values are converted as a pair through an office, a home city or the
 * processing time zone. GetSsrs merges record-level SSRs, traveler SSRs and Galileo vendor remarks
 * into one array.
 */
using System.Text.RegularExpressions;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using static BelbeRix.DateTimeExtender;
using static BelbeRix.UnitTestHelpers;
using static EVDEFEN.Travel.DataFabric.Gds.GdsScheduleChangeEx;
using BookingTraveler = webservices.travelport.BookingTraveler1;
using GdsSsr = EVDEFEN.Travel.DataFabric.Gds.GdsSsr;
using RspUniversalRecord = webservices.travelport.UniversalRecord;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public static partial class UniversalRecordProcessor
{
   // CB-21537
   private struct DatePair
   {
      /// <summary>
      /// Local creation time, in the zone CalculateCreateDatesAsync last assigned to tz; it stays
      /// null if no branch sets it.
      /// </summary>
      public DateTime? Created;
      /// <summary>
      /// The same instant as Created, expressed in UTC.
      /// </summary>
      public DateTime? CreatedUtc;

      public DatePair(DateTime? created, DateTime? createdUtc)
      {
         Created = created;
         CreatedUtc = createdUtc;
      }
   }

   // CB-21537
   private static async Task<DatePair> CalculateCreateDatesAsync(DataContext context, DateTime bookDate, DateTime bookDateUtc, AirPricingInfo airPrice, UapiSessionBase session, CancellationToken ct)
   {
      // tz holds the zone of created; while it is null, the final midnight adjustment is skipped.
      DateTime? createdUtc = null, created = null;
      string tz = null;

      // The First call below cannot throw, because this Any already found a passenger type with a
      // specified guarantee date.
      if (session.GDSType == GdsEnum.Galileo && airPrice.PassengerType?.Any(x => x.FareGuaranteeInfo?.GuaranteeDateSpecified ?? false) == true)
      {
         var guaranteeInfo = airPrice.PassengerType.First(x => x.FareGuaranteeInfo?.GuaranteeDateSpecified ?? false).FareGuaranteeInfo;
         // One minute after the guarantee, so a guarantee at 00:00 becomes 00:01.
         created = guaranteeInfo.GuaranteeDate.AddMinutes(1);

         // The office is looked up by the first fare with a pseudo city code and may be null.
         var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, airPrice.FareInfo?.FirstOrDefault(x => x.PseudoCityCode != null)?.PseudoCityCode, false, ct).ConfigureAwait(false);

         if (office != null)
         {
            var officeNow = await office.GetLocalTimeAsync(context, ct).ConfigureAwait(false);

            // If the office's current local date differs from the guaranteed date, created moves
            // to the office's today. Expired or invalid guarantees get 23:59 of the previous day;
            // others get 00:01 of today.
            if (officeNow.HasValue && officeNow.Value.Date != created.Value.Date)
            {
               created = guaranteeInfo.GuaranteeType is typeFareGuarantee.Expired or typeFareGuarantee.Invalid or typeFareGuarantee.GuaranteeExpired
                  ? officeNow.Value.Date.AddMinutes(-1)
                  : officeNow.Value.Date.AddMinutes(1);
            }
         }

         if (office != null)
         {
            // Convert with the office zone when one was found, otherwise with the processing zone.
            createdUtc = await office.ToUtcTimeAsync(context, created.Value, ct).ConfigureAwait(false);
            tz = office.GetTimeZoneId(context);
         }
         else
         {
            createdUtc = created.Value.TzToUtc(context.ProcessingTimeZoneId);
            tz = context.ProcessingTimeZoneId;
         }

         // Steps back whole days until the time is not in the future, shifting local and UTC
         // together so the pair stays consistent.
         while (createdUtc > UtcNow)
         {
            created = created.Value.AddDays(-1);
            createdUtc = createdUtc.Value.AddDays(-1);
         }

         // Creation may not precede booking, so it is clamped to one second after the booking,
         // rounded to seconds, and the local value is derived again.
         if (bookDateUtc > createdUtc)
         {
            // The calculated date of book is greater than FOP.EffectiveDate. This may happen if the booking started yesterday
            // and finishes today in UTC time.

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
      else if (airPrice.FareInfo?.Any(x => x.EffectiveDate != null) == true)
      {
         var fi = airPrice.FareInfo.FirstOrDefault(x => x.EffectiveDate != null);
         var date = fi?.EffectiveDate.GetDateTimeOffset();

         if (fi != null && date != null)
         {
            // An effective date that carries a time of day is used as is unless it is earlier than
            // the booking.
            if (date.Value.DateTime.TimeOfDay != TimeSpan.Zero)
            {
               if (date.Value.UtcDateTime < bookDateUtc)
               {
                  // Adds AirPricingInfoGroup seconds to the booking time, so separate pricing
                  // groups get distinct times; for example, group 2 yields booking time plus 2 s.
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
                  // The offset-bearing effective date supplies both values; tz is left unset here.
                  createdUtc = date.Value.UtcDateTime;
                  created = date.Value.DateTime;
               }
            }
            else
            {
               // A date-only effective value keeps its wall-clock date and is labelled UTC without
               // conversion.
               createdUtc = date.Value.DateTime.SetKind(DateTimeKind.Utc);
               created = date.Value.DateTime;
            }
         }
      }
      else
      {
         // Without a guarantee or effective date, the base is now plus the group number in
         // seconds, shown in the processing zone.
         createdUtc = UtcNow.AddSeconds(airPrice.AirPricingInfoGroup);
         created = createdUtc.Value.UtcToTz(context.ProcessingTimeZoneId);
         tz = context.ProcessingTimeZoneId;
      }

      // A specified ActionDetails event date replaces whatever the branches above produced.
      if (airPrice.ActionDetails != null)
      {
         string pcc = airPrice.ActionDetails.PseudoCityCode;

         if (airPrice.ActionDetails.EventDateSpecified) // Not standard
         {
            createdUtc = airPrice.ActionDetails.EventDate;

            if (airPrice.ActionDetails.EventTimeSpecified)
            {
               // The event time is anchored on today's date so that ToUniversalTime applies the
               // current offset; only the resulting time of day is added to the event date.
               var nowTicks = DateTime.Now.Date.Ticks;
               createdUtc = createdUtc.Value.Add(airPrice.ActionDetails.EventTime.AddTicks(nowTicks).ToUniversalTime().TimeOfDay);
            }

            // Kind is forced to UTC so the conversions below read the value as UTC.
            createdUtc = DateTime.SpecifyKind(createdUtc.Value, DateTimeKind.Utc);

            // The local time uses the home city of the action's pseudo city when one resolves,
            // otherwise the processing zone.
            var pccInfo = await session.GetPccInfoAsync(context, airPrice.ActionDetails.PseudoCityCode, ct).ConfigureAwait(false);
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

            // If the local conversion crosses to another calendar day, the event's date is kept
            // with the local time of day and UTC is recomputed. For example, day D 23:00 UTC at
            // UTC+3 gives D+1 02:00, which becomes D 02:00 local, that is D−1 23:00 UTC.
            if (airPrice.ActionDetails.EventDate.Date != created.Value.Date)
            {
               // CB-20948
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

      // CB-19387
      if (tz != null && created?.Hour == 0 && created.Value.Minute == 0)
      {
         // A local time at 00:00 (seconds ignored) becomes 00:01, and UTC is rederived from tz, so
         // the creation never sits exactly on local midnight.
         created = created.Value.AddMinutes(1);
         createdUtc = created.Value.TzToUtc(tz);
      }

      return new DatePair(created, createdUtc);
   }

   /// <summary>
   /// Stamps every schedule change that GetScheduleChangesEx returns for this call as resolved at
   /// the current UTC time.
   /// </summary>
   private static void VoluntaryCloseAllScheduleChanges(DataContext context, GdsBooking book)
   {
      foreach (var c in book.GetScheduleChangesEx(context, true))
         c.Resolved = UtcNow;
   }

   private static void SetTicketCarrier(DataContext context, GdsTicketTiny ticket, string[] issuingCarrierCodes)
   {
      // Does nothing for a missing ticket or number, or when a carrier code is already set.
      if (ticket == null || string.IsNullOrWhiteSpace(ticket.TicketNo))
         return;

      if (string.IsNullOrWhiteSpace(ticket.CarrierCode))
      {
         // The first three characters of the ticket number are parsed as a numeric carrier code.
         // Int32.Parse throws on non-digits, and Substring throws on numbers shorter than three
         // characters.
         var carriers = Carrier.GetCarriers(Int32.Parse(ticket.TicketNo.Substring(0, 3)), context);
         if (carriers?.Length > 0)
         {
            // A single match is taken directly. With several matches, the first one listed among
            // issuingCarrierCodes wins; if none is listed, the code stays null.
            if (carriers.Length == 1)
               ticket.CarrierCode = carriers[0].Code;
            else
               ticket.CarrierCode = carriers.FirstOrDefault(x => issuingCarrierCodes.Any(c => c == x.Code))?.Code;
         }
      }
   }

   /// <summary>
   /// Accepts a UniversalRecord or an import or retrieve response wrapping one; any other input
   /// yields an empty array.
   /// </summary>
   public static GdsSsr[] GetSsrs(object bookReply)
   {
      List<GdsSsr> ssrs = new List<GdsSsr>();

      RspUniversalRecord ur = bookReply as RspUniversalRecord;
      if (ur == null)
      {
         if (bookReply is UniversalRecordImportRsp urImportRsp)
            ur = urImportRsp.UniversalRecord;
         else if (bookReply is UniversalRecordRetrieveRsp urRetrieveRsp)
            ur = urRetrieveRsp.UniversalRecord;
      }
      if (ur == null)
      {
         return Array.Empty<GdsSsr>();
      }
      if (ur.SSR != null)
      {
         foreach (var x in ur.SSR)
         {
            List<GdsReference> references = new List<GdsReference>();

            // Both the segment reference and the passive segment reference become Segment-type
            // references.
            if (!string.IsNullOrWhiteSpace(x.SegmentRef))
               references.Add(new GdsReference(GdsReferenceTypeEnum.Segment, x.SegmentRef));
            if (!string.IsNullOrWhiteSpace(x.PassiveSegmentRef))
               references.Add(new GdsReference(GdsReferenceTypeEnum.Segment, x.PassiveSegmentRef));

            string text = x.FreeText;

            // Correct text for Galileo SSRs with inline name pax reference
            if (ur.ProviderReservationInfo.Any(x => x.ProviderCode == "1G") && text != null)
            {
               // For Galileo records, a name at the end of the SSR text is matched against the
               // travelers. A traveler matches when the last name is equal, the first name starts
               // with the matched part and, if a suffix is captured, ends with it.
               Match m = GalileoSsrPaxRefRegex().Match(x.FreeText); // Find starting with name
               if (m.Success)
               {
                  string last = m.Groups["ln"].Value;
                  string first = m.Groups["fn"].Value;
                  string suffix = m.Groups["suff"].Success ? m.Groups["suff"].Value : null;

                  var bt = ur.BookingTraveler.FirstOrDefault(x => String.Equals(x.BookingTravelerName.Last, last, StringComparison.OrdinalIgnoreCase) &&
                                                                  x.BookingTravelerName.First.StartsWith(first, StringComparison.OrdinalIgnoreCase) &&
                                                                  (suffix == null || x.BookingTravelerName.First.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)));
                  if (bt != null)
                  {
                     references.Add(new GdsReference(GdsReferenceTypeEnum.Booking, bt.Key));
                     // Drops as many trailing characters as the match is long, and adds a Booking
                     // reference to the traveler.
                     text = text.Substring(0, text.Length - m.Value.Length);
                  }
               }
            }

            // A null text becomes an empty line array; sequence 0 and the current UTC time are
            // stored.
            GdsSsr x2 = new GdsSsr(x.Key, 0, x.Carrier, x.Type, x.Status, text == null ? Array.Empty<string>() : new[] { text }, references.ToArray(), null, UtcNow);
            ssrs.Add(x2);
         }
      }
      foreach (BookingTraveler bt in ur.BookingTraveler)
      {
         if (bt.SSR != null)
         {
            foreach (var x in bt.SSR)
            {
               // Traveler SSRs always carry that traveler's Booking reference first, followed by
               // any segment references.
               List<GdsReference> references = new List<GdsReference> { new GdsReference(GdsReferenceTypeEnum.Booking, bt.Key) };

               if (!string.IsNullOrWhiteSpace(x.SegmentRef))
                  references.Add(new GdsReference(GdsReferenceTypeEnum.Segment, x.SegmentRef));
               if (!string.IsNullOrWhiteSpace(x.PassiveSegmentRef))
                  references.Add(new GdsReference(GdsReferenceTypeEnum.Segment, x.PassiveSegmentRef));

               GdsSsr x2 = new GdsSsr(x.Key, 0, x.Carrier, x.Type, x.Status, new[] { x.FreeText }, references.ToArray(), null, UtcNow);
               ssrs.Add(x2);
            }
         }
      }

      // Galileo vendor remarks with data are also returned as SSRs, with an empty status.
      if (ur.ProviderReservationInfo.Any(x => x.ProviderCode == "1G") && ur.GeneralRemark != null)
      {
         // CB-21185 Additional checks for non-suggested Galileo SSRs given as vendor remarks
         // and treat them as SSRs

         foreach (var x in ur.GeneralRemark)
         {
            if (string.IsNullOrWhiteSpace(x.RemarkData))
               continue;

            if (x.TypeInGds == "Vendor") // Vendor remark, should be 1G SSR without SegmentRef and/or PassiveSegmentRef
            {
               // Remarks starting with ADTK become type ADTK without their first four characters;
               // all others become OTHS with the full text.
               string ssrType = x.RemarkData.StartsWith("ADTK") ? "ADTK" : "OTHS";

               List<GdsReference> references = new List<GdsReference>();
               if (x.BookingTravelerRef != null)
               {
                  foreach (var bt in x.BookingTravelerRef)
                  {
                     // Each traveler reference on the remark becomes a Booking reference.
                     references.Add(new GdsReference(GdsReferenceTypeEnum.Booking, bt));
                  }
               }
               GdsSsr x2 = new GdsSsr(x.Key, 0, x.SupplierCode, ssrType, string.Empty, new[] { ssrType == "ADTK" ? x.RemarkData.Substring(4) : x.RemarkData }, references.ToArray(), null, UtcNow);
               ssrs.Add(x2);
            }
         }
      }
      // Order is record SSRs, then traveler SSRs, then remark-derived SSRs.
      return ssrs.ToArray();
   }
}
