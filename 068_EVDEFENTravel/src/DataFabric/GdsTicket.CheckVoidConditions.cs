/*
 * Decides whether a ticket or an EMD can still be voided and returns a VoidConditions that
 * explains the outcome. First it collects blockers at carrier level: carrier details that cannot
 * be found, a departure closer than the carrier's minimum interval, or a match on the carrier's
 * no-void filter for the loaded ticket. Next it checks the issuing office. It returns early when
 * the issue time, the office or the office's current local time is unknown. Otherwise it works out
 * the last local moment for a void from the office VoidPeriod and compares it with the office's
 * current date. Each exit uses one of two result shapes: a short failure-reason form when no
 * earlier blocker exists, or a full form otherwise.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.WorkdaysCalendar;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.DataFabric;

public partial class GdsTicket :
    GdsPersistentObject, IGdsPricingModifiers
{

    /// <summary>
    /// <para>
    /// Checks whether a ticket or an EMD can be voided.
    /// The carrier's "NoVoidFilter" (if not <see langword="null"/>) and its minimum interval before departure are checked,
    /// and the issuing office setting (<see cref="GdsIssueTicketsOffice.VoidPeriod"/>) must also allow the void.
    /// </para>
    /// </summary>
    public static async Task<VoidConditions> CheckVoidConditionsAsync(
        DataContext context, DateTime? departureUtc,
        string carrierCode, DateTime? issuedLocalTime, GdsOfficeInfo? issuingOffice,
        string? ticketNo, string? emdNo, string? nonVoidableReason, CancellationToken ct, DateTime? checkTimeUtc = default)
    {
        // An incoming reason marks the document as non-voidable from the start. Later checks can
        // only set isVoidable to false and never back to true, and each later failure replaces the
        // stored reason text.
        bool isVoidable = string.IsNullOrEmpty(nonVoidableReason);
        string? nonVoidableReasonTemp = nonVoidableReason;
        // This stays null unless the carrier defines a minimum interval and a departure is known.
        // Every full-form result reports it as documentNoVoidDate.
        DateTime? documentMinVoidDate = default;

        Carrier? carrier = await Carrier.GetCarrierAsync(carrierCode, context, ct).ConfigureAwait(false);
        // When no carrier is found, the details are null, so an unknown carrier code ends up in
        // the same failure branch as missing details.
        var carrierDetails = carrier != null ? await carrier.GetDetailsAsync(context, ct).ConfigureAwait(false) : null;

        if (carrierDetails == null)
        {
            isVoidable = false;
            nonVoidableReasonTemp = $"Cannot get carrier details for {carrierCode}";
        }
        else
        {
            if (carrierDetails.MinVoidIntervalDaysBeforeDeparture != null)
            {
                // The interval is given in days and converted to hours. For example, a departure
                // at 12:00 UTC with an interval of 3 days gives a limit of 12:00 UTC three days
                // earlier. A null departure gives null here.
                documentMinVoidDate = departureUtc?.AddHours(-24 * carrierDetails.MinVoidIntervalDaysBeforeDeparture.Value);

                // A lifted comparison with a null limit is false, so an unknown departure never
                // blocks the void. checkTimeUtc, when supplied, replaces the current time for this
                // check and for the office's local time below.
                if (documentMinVoidDate < (checkTimeUtc ?? UnitTestHelpers.UtcNow))
                {
                    isVoidable = false;
                    nonVoidableReasonTemp = "The minimum interval to void before departure is not respected.";
                }
            }

            // The filter is consulted only when a ticket number exists, nothing has blocked the
            // void yet and the filter has at least one condition. This keeps the first reason and
            // avoids the ticket lookup otherwise.
            if (ticketNo != null && isVoidable && carrierDetails.NoVoidFilter?.Conditions?.Any() ==  true)
            {
                var ticket = await GetTicketAsync(ticketNo, context, ct).ConfigureAwait(false);
                if (ticket == null)
                {
                    isVoidable = false;
                    nonVoidableReasonTemp = $"Cannot get ticket {ticketNo} to check against carrier non-voiding filter.";
                }
                else
                {
                    // The GDS comes from the ticket itself if set, then from the context's choice
                    // for this number, and finally from the enum default.
                    GdsEnum gds = ticket.Gds ?? context.GetGdsToUse(ticketNo) ?? default;
                    var ticketCondition = await carrierDetails.NoVoidFilter.IsAcceptAsync(gds, ticket, context, ct).ConfigureAwait(false);
                    // A true result means the ticket matches the no-void filter, so a match blocks
                    // the void. For an EMD, the message says that the block comes from its ticket.
                    if (ticketCondition.Result)
                    {
                        isVoidable = false;
                        nonVoidableReasonTemp = emdNo == null
                            ? "Carrier settings prevent voiding of this ticket."
                            : $"The carrier's settings prohibit the voiding of ticket {ticketNo}, and therefore the voiding of the EMD.";
                    }
                }
            }
        }

        // Without an issue time, no void period can be worked out, so every path below returns
        // without any computed void dates.
        if (issuedLocalTime == null)
        {
            if (isVoidable)
            {
                // The short form carries only a failure reason and whatever office data is
                // available, because there was no earlier blocker to report.
                return new
                (
                    ticketNo: ticketNo!,
                    reasonFailure: "Cannot get issued date.",
                    issuingOffice: issuingOffice,
                    issueOfficeLocalTime: issuingOffice == null ? default : await issuingOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false),
                    issuedLocalTime: default,
                    checkTimeUtc: checkTimeUtc,
                    emdNo: emdNo
                );
            }
            else
            {
                // When the document is already blocked, the full form keeps the earlier reason and
                // the carrier-derived date, and fills in office settings only when an office is
                // known.
                return new
                (
                    ticketNo: ticketNo,
                    isVoidable: false,
                    noVoidDate: default,
                    minVoidDate: default,
                    documentNoVoidDate: documentMinVoidDate,
                    minVoidDateReasonFailure: nonVoidableReasonTemp,
                    usedCalendar: UsedCalendarTypeEnum.None,
                    issueOfficeVoidPeriod: issuingOffice?.VoidPeriod,
                    officeMasterDataId: issuingOffice?.OfficeId,
                    officeIssueLocalTime: issuingOffice == null ? default : await issuingOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false),
                    issuedLocalTime: default,
                    checkTimeUtc: checkTimeUtc,
                    emdNo: emdNo
                );
            }
        }

        // Only the calendar date of issue matters. The deadline is always built from midnight of
        // that day, whatever the issue time.
        DateTime localIssuedDate = issuedLocalTime.Value.Date;
        if (issuingOffice == null)
        {
            if (isVoidable)
            {
                // Without an issuing office there is no VoidPeriod, so neither the deadline nor
                // the calendar type can be found.
                return new
                (
                    ticketNo: ticketNo!,
                    reasonFailure: "There is no information for the issuing office.",
                    issuingOffice: null,
                    issueOfficeLocalTime: null,
                    issuedLocalTime: issuedLocalTime,
                    checkTimeUtc: checkTimeUtc,
                    emdNo: emdNo
                );
            }
            else
            {
                // The document is blocked and has no office, so all office fields stay null while
                // the issue time and the earlier reason are still reported.
                return new
                (
                    ticketNo: ticketNo, 
                    isVoidable: false, 
                    noVoidDate: null, 
                    minVoidDate: null, 
                    documentNoVoidDate: documentMinVoidDate, 
                    minVoidDateReasonFailure: nonVoidableReasonTemp, 
                    usedCalendar: UsedCalendarTypeEnum.None,
                    issueOfficeVoidPeriod: null, 
                    officeMasterDataId: null, 
                    officeIssueLocalTime: null, 
                    issuedLocalTime: issuedLocalTime, 
                    checkTimeUtc: checkTimeUtc,
                    emdNo: emdNo
                );
            }
        }
        else
        {
            // This converts the check instant into the office's local clock. A null result means
            // the office time zone could not be resolved.
            DateTime? officeCurrentLocalTime = await issuingOffice.ToLocalTimeAsync(context, checkTimeUtc ?? UnitTestHelpers.UtcNow, ct).ConfigureAwait(false);
            if (officeCurrentLocalTime == null)
            {
                if (isVoidable)
                {
                    // Without the office's current time, the deadline cannot be compared, so a
                    // voidable document gets a failure reason instead of a verdict.
                    return new
                    (
                        ticketNo: ticketNo!,
                        reasonFailure: "Cannot get current local time for issuing office.",
                        issuingOffice: issuingOffice,
                        issueOfficeLocalTime: null,
                        issuedLocalTime: issuedLocalTime,
                        checkTimeUtc: checkTimeUtc,
                        emdNo: emdNo
                    );
                }
                else
                {
                    // The document is blocked and the office's current time is unknown, so the
                    // full form is filled from the office settings without any void dates.
                    return new
                    (
                        ticketNo: ticketNo,
                        isVoidable: false,
                        noVoidDate: default,
                        minVoidDate: default,
                        documentNoVoidDate: documentMinVoidDate,
                        minVoidDateReasonFailure: nonVoidableReasonTemp,
                        usedCalendar: UsedCalendarTypeEnum.None,
                        issueOfficeVoidPeriod: issuingOffice.VoidPeriod,
                        officeMasterDataId: issuingOffice.OfficeId,
                        officeIssueLocalTime: await issuingOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false),
                        issuedLocalTime: issuedLocalTime,
                        checkTimeUtc: checkTimeUtc,
                        emdNo: emdNo
                    );
                }
            }
            else
            {
                // The time part is dropped, so the comparison further down is made against
                // midnight of the office's current day.
                DateTime officeCurrentDate = officeCurrentLocalTime.Value.Date;
                Calendar? calendar = null;
                DateTime localNoVoidDate;

                switch (issuingOffice.VoidPeriod)
                {
                    case VoidPeriodEnum.SameDay:
                        // SameDay: the deadline is 23:59 on the issue day, so a ticket issued at
                        // 14:00 can be voided until 23:59 that evening.
                        localNoVoidDate = localIssuedDate.AddHours(23).AddMinutes(59);
                        break;
                    // The deadline starts at 23:59 on the issue day and moves forward at least one
                    // day, skipping any day that is not a working day. For example, a ticket
                    // issued on a Friday gets a deadline of Monday at 23:59 when the weekend is
                    // not worked.
                    case VoidPeriodEnum.WithinOneBusinessDay:
                        calendar = await issuingOffice.GetCalendarForCalculationsAsync(context, ct).ConfigureAwait(false);
                        localNoVoidDate = localIssuedDate.AddHours(23).AddMinutes(59);
                        // With no office calendar, only Saturdays and Sundays are skipped, and
                        // holidays still count as business days.
                        if (calendar == null)
                        {
                            localNoVoidDate = localNoVoidDate.AddDays(1);
                            while (localNoVoidDate.DayOfWeek == DayOfWeek.Saturday || localNoVoidDate.DayOfWeek == DayOfWeek.Sunday)
                                localNoVoidDate = localNoVoidDate.AddDays(1);
                        }
                        else
                        {
                            localNoVoidDate = localNoVoidDate.AddDays(1);
                            // With a calendar, the loop stops on the first day that the calendar
                            // reports as a working day.
                            while (!calendar.IsWorkDay(localNoVoidDate))
                                localNoVoidDate = localNoVoidDate.AddDays(1);
                        }
                        break;
                    default:
                        // Any other VoidPeriod value throws an exception instead of returning a
                        // result.
                        throw new ArgumentOutOfRangeException($"office.VoidPeriod == {issuingOffice.VoidPeriod}");
                }

                // The local deadline is converted to UTC for minVoidDate. It may be null if the
                // conversion fails, but the local deadline still decides the outcome.
                DateTime? minVoidDate = await issuingOffice.ToUtcTimeAsync(context, localNoVoidDate, ct).ConfigureAwait(false);

                // Comparing the deadline at 23:59 with midnight of today keeps the void open for
                // the whole deadline day. With a Monday deadline, a check on Monday passes, while
                // a check on Tuesday at 00:00 is later than Monday 23:59 and fails.
                if (localNoVoidDate > officeCurrentDate)
                {
                    // This is the only path that returns true: no carrier or caller blocker
                    // applies, and the office period has not ended.
                    if (isVoidable)
                    {
                        return new
                        (
                            ticketNo: ticketNo,
                            isVoidable: true,
                            noVoidDate: localNoVoidDate,
                            minVoidDate: minVoidDate,
                            documentNoVoidDate: documentMinVoidDate,
                            minVoidDateReasonFailure: 
                                emdNo == null 
                                ? "Ticket is eligible for VOID. Calculated according to the office VOID period settings." 
                                : "EMD is eligible for VOID. Calculated according to the office VOID period settings.",
                            usedCalendar: GetUsedCalendarType(calendar),
                            issueOfficeVoidPeriod: issuingOffice.VoidPeriod,
                            officeMasterDataId: issuingOffice.OfficeId,
                            officeIssueLocalTime: officeCurrentLocalTime,
                            issuedLocalTime: issuedLocalTime,
                            checkTimeUtc: checkTimeUtc,
                            emdNo: emdNo
                        );
                    }
                    else
                    {
                        // The office period is still open, but an earlier blocker applies, so its
                        // reason is reported together with the computed dates.
                        return new
                        (
                            ticketNo: ticketNo,
                            isVoidable: false,
                            noVoidDate: localNoVoidDate,
                            minVoidDate: minVoidDate,
                            documentNoVoidDate: documentMinVoidDate,
                            minVoidDateReasonFailure: nonVoidableReasonTemp,
                            usedCalendar: GetUsedCalendarType(calendar),
                            issueOfficeVoidPeriod: issuingOffice.VoidPeriod,
                            officeMasterDataId: issuingOffice.OfficeId,
                            officeIssueLocalTime: officeCurrentLocalTime,
                            issuedLocalTime: issuedLocalTime,
                            checkTimeUtc: checkTimeUtc,
                            emdNo: emdNo
                        );
                    }
                }
                else
                {
                    // The office period has ended on its own, so the reason text is replaced by an
                    // expiry message.
                    if (isVoidable)
                    {
                        return new
                        (
                            ticketNo: ticketNo, 
                            isVoidable: false, 
                            noVoidDate: localNoVoidDate, 
                            minVoidDate: minVoidDate,
                            documentNoVoidDate: documentMinVoidDate,
                            minVoidDateReasonFailure: "The VOID period has expired. Calculated according to the office VOID period settings.",
                            usedCalendar: GetUsedCalendarType(calendar),
                            issueOfficeVoidPeriod: issuingOffice.VoidPeriod,
                            officeMasterDataId: issuingOffice.OfficeId,
                            officeIssueLocalTime: officeCurrentLocalTime,
                            issuedLocalTime: issuedLocalTime,
                            checkTimeUtc: checkTimeUtc,
                            emdNo: emdNo
                        );
                    }
                    else
                    {
                        // Both the earlier blocker and the expiry apply. The expiry text is added
                        // after the earlier reason on a new line.
                        return new
                        (
                            ticketNo: ticketNo,
                            isVoidable: false,
                            noVoidDate: localNoVoidDate,
                            minVoidDate: minVoidDate,
                            documentNoVoidDate: documentMinVoidDate,
                            minVoidDateReasonFailure: nonVoidableReasonTemp +
                                                      "\nAdditionally, the VOID period has expired. Calculated according to the office VOID period settings.",
                            usedCalendar: GetUsedCalendarType(calendar),
                            issueOfficeVoidPeriod: issuingOffice.VoidPeriod,
                            officeMasterDataId: issuingOffice.OfficeId,
                            officeIssueLocalTime: officeCurrentLocalTime,
                            issuedLocalTime: issuedLocalTime,
                            checkTimeUtc: checkTimeUtc,
                            emdNo: emdNo
                        );
                    }
                }
            }
        }
    }
}
