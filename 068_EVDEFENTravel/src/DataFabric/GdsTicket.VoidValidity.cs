/*
 * Decides whether a ticket, or an EMD tied to it, can still be voided at a given UTC time, and
 * builds a VoidConditions result that carries the verdict, the deadlines and the reason. Carrier
 * rules are checked first: missing carrier details, the minimum interval before departure, and the
 * carrier's no-void filter run against the loaded ticket. Each of these can turn the flag off and
 * replace the reason. The issuing office's void period then gives a local deadline, which is
 * compared with the office's current local date. The reason built in the carrier step is kept in
 * the later returns when the carrier step blocked voiding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NodaTime;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsTicket
{
  /// <summary>
  /// Retrieves void validity conditions for the ticket
  /// </summary>
  /// <param name="ticketNo">Ticket number. Can be null</param>
  /// <param name="emdNo">EMD number. Can be null</param>
  /// <param name="departureUtc">Departure time UTC. Can be null</param>
  /// <param name="carrierCode">Carrier code</param>
  /// <param name="issuedLocalTime">Ticket issued time. Can be null</param>
  /// <param name="issuingOffice">Issuing office. Can be null</param>
  /// <param name="context"><see cref="DataContext"/></param>
  /// <param name="checkTimeUtc">Check void validity for that UTC time</param>
  /// <param name="ct">Cancellation token</param>
  /// <param name="nonVoidableReason">The reason if the ticket is already blocked for non-voiding</param>
  /// <returns><see cref="VoidConditions"/></returns>
  public static async Task<VoidConditions> GetVoidConditionsAsync(
    string? ticketNo,
    string? emdNo,
    DateTime? departureUtc,
    string carrierCode,
    DateTime? issuedLocalTime,
    GdsOfficeInfo? issuingOffice,
    DataContext context,
    DateTime? checkTimeUtc,
    CancellationToken ct,
    string? nonVoidableReason)
    {
      // The flag starts true only when no reason was passed in, so a caller-supplied reason blocks
      // voiding from the start and is kept unless a later check overwrites it.
      bool isNonVoidableCarrier = string.IsNullOrEmpty(nonVoidableReason);
      string reason = nonVoidableReason;
      DateTime? minVoidTillTimeUtc = null;

      // void interval
      var carrier = await Carrier.GetCarrierAsync(carrierCode, context, ct).ConfigureAwait(false);
      var carrierDetails = carrier is null ? null : await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false);

      if (carrierDetails is null)
      {
        isNonVoidableCarrier = false;
        reason = $"Cannot get carrier details for {carrierCode}";
      }
      else
      {
        if (carrierDetails.MinVoidIntervalDaysBeforeDeparture.HasValue)
        {
          // For example, a value of 2 gives departure minus 48 hours. With no departure time this
          // stays null, and the lifted comparison below is then false, so it cannot block voiding.
          minVoidTillTimeUtc = departureUtc?.AddHours(-24 * carrierDetails.MinVoidIntervalDaysBeforeDeparture.Value);
          // When no check time is given, the current time comes from UnitTestHelpers.UtcNow.
          var checkTime = checkTimeUtc ?? UnitTestHelpers.UtcNow;

          if (minVoidTillTimeUtc < checkTime)
          {
            isNonVoidableCarrier = false;
            reason = "The minimum interval to void before departure is not respected.";
          }
        }

        // The filter runs only when a ticket number is given, nothing has blocked voiding yet, and
        // the filter has at least one condition.
        bool checkFilter = ticketNo is not null && isNonVoidableCarrier && carrierDetails.NoVoidFilter?.Conditions?.Any()==true;
          
        if(checkFilter)
        {
          var ticket = await GetTicketAsync(ticketNo!, context, ct);

          if (ticket is null)
          {
            isNonVoidableCarrier = false;
            reason = $"Cannot get ticket {ticketNo} to check against carrier non-voiding filter.";
          }
          else
          {
            // When the ticket has no GDS, the context's choice for this ticket number is used; if
            // that is null too, GetValueOrDefault yields the type's default value.
            var gds = ticket.Gds ?? context.GetGdsToUse(ticketNo!).GetValueOrDefault();
            var ruleResult =
              await carrierDetails.NoVoidFilter.IsAcceptAsync(gds, ticket, context, ct);

            // This filter lists tickets that must not be voided, so an accepted ticket is blocked.
            if (ruleResult.Result)
            {
              isNonVoidableCarrier = false;
              reason = emdNo is null ?
                "Carrier settings prevent voiding of this ticket." :
                $"The carrier's settings prohibit the voiding of ticket {ticketNo}, and therefore the voiding of the EMD.";
            }
          }
        }
      }

      // Without an issued time no deadline can be computed. A blocked ticket returns its carrier
      // reason; otherwise the fixed message overload is used.
      if (issuedLocalTime is null)
      {
        if (!isNonVoidableCarrier)
          return new VoidConditions(ticketNo!, false, null, null, minVoidTillTimeUtc, reason, UsedCalendarTypeEnum.None, issuingOffice?.VoidPeriod, issuingOffice?.OfficeId, 
            issuingOffice is null ? null : await issuingOffice.GetLocalTimeAsync(context, ct), null, checkTimeUtc, emdNo);

        return new VoidConditions(ticketNo!, "Cannot get issued date.", issuingOffice,
          issuingOffice is null ? null : await issuingOffice.GetLocalTimeAsync(context, ct), null, checkTimeUtc, emdNo);
      }

      DateTime issuedDate = issuedLocalTime.Value.Date;

      // void time
      if (issuingOffice is null)
      {
        if (!isNonVoidableCarrier)
          return new VoidConditions(ticketNo!, false, null, null, minVoidTillTimeUtc, reason,
            UsedCalendarTypeEnum.None, null, null, null, issuedLocalTime, checkTimeUtc, emdNo);

        return new VoidConditions(ticketNo!, "There is no information for the issuing office.", null,
          null, issuedLocalTime, checkTimeUtc, emdNo);
      }

      // The check time, or the current UTC time, is converted to the office's local time so that
      // it can be compared with the local deadline.
      var currLocalTime = await issuingOffice.ToLocalTimeAsync(context, checkTimeUtc ?? UnitTestHelpers.UtcNow, ct);

      if (currLocalTime is null)
      {
        if (!isNonVoidableCarrier)
          return new VoidConditions(ticketNo!, false, null, null, minVoidTillTimeUtc, reason, UsedCalendarTypeEnum.None,
            issuingOffice?.VoidPeriod, issuingOffice?.OfficeId, await issuingOffice!.GetLocalTimeAsync(context, ct), issuedLocalTime, checkTimeUtc, emdNo);
        
        return new VoidConditions(ticketNo!, "Cannot get current local time for issuing office.", issuingOffice,
          null, issuedLocalTime, checkTimeUtc, emdNo);
      }

      DateTime currDate = currLocalTime.Value.Date;

      Calendar? calendar = null;
      // The deadline is 23:59 on the local issue date, the last whole minute of that day.
      var endTimeForSameDay = issuedDate.AddHours(23).AddMinutes(59);
      DateTime validTillLocalTime;

      VoidPeriodEnum voidPeriod = issuingOffice.VoidPeriod;

      switch (voidPeriod)
      {
        case VoidPeriodEnum.SameDay:
          validTillLocalTime = endTimeForSameDay;
          break;

        case VoidPeriodEnum.WithinOneBusinessDay:
          // This calendar, when present, decides work days; without one, only weekends are
          // skipped.
          calendar = await issuingOffice.GetCalendarForCalculationsAsync(context, ct).ConfigureAwait(false);
          validTillLocalTime = endTimeForSameDay;

          // next working minute
          if (calendar is null)
          {
            // For example, a ticket issued on a Friday moves from Friday 23:59 to Saturday, then
            // on to Monday 23:59.
            validTillLocalTime = validTillLocalTime.AddDays(1);
            while (validTillLocalTime.DayOfWeek == DayOfWeek.Saturday || validTillLocalTime.DayOfWeek == DayOfWeek.Sunday)
              validTillLocalTime = validTillLocalTime.AddDays(1);
          }
          else
          {
            validTillLocalTime = validTillLocalTime.AddDays(1);
            while (!calendar.IsWorkDay(validTillLocalTime)) validTillLocalTime = validTillLocalTime.AddDays(1);
          }

          break;

        default:
          // Any void period other than these two throws instead of producing a result.
          throw new ArgumentOutOfRangeException($"office.VoidPeriod == {issuingOffice.VoidPeriod}");
      }

      var validTillTimeUtc = await issuingOffice.ToUtcTimeAsync(context, validTillLocalTime, ct).ConfigureAwait(false);

      // currDate is midnight of the current local date, so only the date counts. With a Monday
      // 23:59 deadline, any time on Monday passes the check, while Tuesday 00:00 is later than the
      // deadline and counts as expired.
      if (validTillLocalTime <= currDate)
      {
        // When voiding was already blocked, the expiry note is appended to the existing reason
        // rather than replacing it.
        if (!isNonVoidableCarrier)
          return new VoidConditions(ticketNo!, false, validTillLocalTime, validTillTimeUtc, minVoidTillTimeUtc,
            $"{reason}\nAdditionally, the VOID period has expired. Calculated according to the office VOID period settings.", 
            GetUsedCalendarType(calendar), issuingOffice.VoidPeriod, issuingOffice.OfficeId, currLocalTime, issuedLocalTime, checkTimeUtc, emdNo);
        
        return new VoidConditions(ticketNo!, false, validTillLocalTime, validTillTimeUtc, minVoidTillTimeUtc,
          "The VOID period has expired. Calculated according to the office VOID period settings.",
          GetUsedCalendarType(calendar), issuingOffice.VoidPeriod, issuingOffice.OfficeId, currLocalTime, issuedLocalTime, checkTimeUtc, emdNo);
      }

      // Both the carrier checks and the void period allow voiding; the message names the EMD when
      // an EMD number was given.
      if (isNonVoidableCarrier)
        return new VoidConditions(ticketNo!, true, validTillLocalTime, validTillTimeUtc, minVoidTillTimeUtc,
          emdNo is null ? 
            "Ticket is eligible for VOID. Calculated according to the office VOID period settings." :
            "EMD is eligible for VOID. Calculated according to the office VOID period settings.", 
          GetUsedCalendarType(calendar), issuingOffice.VoidPeriod,
          issuingOffice.OfficeId, currLocalTime, issuedLocalTime, checkTimeUtc, emdNo);
      // The void period is still open, but a carrier check blocked voiding, so the result keeps
      // that reason together with the computed deadlines.
      return new VoidConditions(ticketNo!, false, validTillLocalTime, validTillTimeUtc, minVoidTillTimeUtc, reason,
        GetUsedCalendarType(calendar), issuingOffice.VoidPeriod,
        issuingOffice.OfficeId, currLocalTime, issuedLocalTime, checkTimeUtc, emdNo);
    }
}
