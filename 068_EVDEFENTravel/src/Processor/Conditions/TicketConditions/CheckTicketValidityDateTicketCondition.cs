/*
 * Compares a ticket's calculated validity date with the current time at its issuing office. Both
 * acceptance overloads reach CheckValidityDateAsync. It applies NoReferenceDateBehaviour when no
 * date can be calculated, and otherwise evaluates CompareOp against Days. GetSqlQueryParameters
 * gives a database filter on the stored UTC validity date for the same operator, built from UTC
 * now.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class CheckTicketValidityDateTicketCondition : TicketCondition, IUnusedTicketCondition
{
    [Similar]
    public TicketValidityDateCompareOperationEnum CompareOp { get; set; }

    [Similar]
    public int Days { get; set; }

    [Similar]
    public AmbiguousBehaviourEnum NoReferenceDateBehaviour { get; set; } 

    public override string NameOfBlock => "Ticket validity";

    [SuppressMessage("MicrosoftCodeAnalysisCorrectness", "RS1035:Do not use APIs banned for analyzers", Justification = "Localize is not API for analyse")]
    public override string DisplayName
    {
        get
        {
            // Without a positive day count only Expired and Today get a specific label; the others
            // fall back to the generic name.
            if ((Days <= 0) && (CompareOp != TicketValidityDateCompareOperationEnum.Expired) && (CompareOp != TicketValidityDateCompareOperationEnum.Today))
            {
                return LocalizationHelper.Localize("Ticket validity");
            }

            return CompareOp switch
            {
                TicketValidityDateCompareOperationEnum.LessThan => LocalizationHelper.Localize("Ticket validity expires in less than") + " " + LocalizationHelper.Localize("day", (decimal)Days),
                TicketValidityDateCompareOperationEnum.MoreThan => LocalizationHelper.Localize("Ticket validity expires in more than") + " " + LocalizationHelper.Localize("day", (decimal)Days),
                TicketValidityDateCompareOperationEnum.Expired => LocalizationHelper.Localize("Ticket validity has expired"),
                TicketValidityDateCompareOperationEnum.Today => LocalizationHelper.Localize("Ticket validity expires today"),
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }

    public override string Description => LocalizationHelper.Localize("Allows to check how much time is left before the ticket expires. Ticket validity date is calculated based on \"Ticket validity\" setting in the carrier properties.");

    public override bool HasProperties => true;

    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Today is not exempted here, so it also needs Days above zero to pass the check.
        if ((Days <= 0) && (CompareOp != TicketValidityDateCompareOperationEnum.Expired))
        {
            Error.AddError("Number of days must be a positive number.");
        }

        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var tkt = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
        return await CheckValidityDateAsync(context, tkt, ct).ConfigureAwait(false);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return CheckValidityDateAsync(context, tkt, ct);
    }

    private async Task<ConditionResultEx> CheckValidityDateAsync(DataContext context, GdsTicket tkt, CancellationToken ct)
    {
        var validityInfo = await tkt.CalculateValidityDateAsync(context, ct).ConfigureAwait(false);
        // With no validity date the setting decides: Ok passes, Fail fails, and Fatal stops
        // processing with the recorded history event attached.
        if (!validityInfo.ValidityDate.HasValue)
        {
            var historyEvent = await HistoryItemCheckTicketValidityDateNoRefDate.RecordAsync(context, this, tkt.TicketNo, validityInfo, ct).ConfigureAwait(false);
            return NoReferenceDateBehaviour switch
            {
                AmbiguousBehaviourEnum.Ok => True,
                AmbiguousBehaviourEnum.Fail => False,
                AmbiguousBehaviourEnum.Fatal => throw new FatalFunctionCallException(DisplayName, @$"Unable to calculate ticket validity. Processing stopped due to the ""{NameOfBlock}"" condition setting.", historyEvent),
                _ => throw new ArgumentOutOfRangeException()
            };
        }
        var validityDay = validityInfo.ValidityDate.Value;

        var tktOffice = await tkt.GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
        // Uses the issuing office's local time; when the office or its local time is unknown it
        // falls back to UTC moved 14 hours ahead.
        var currentDay = (tktOffice == null ? null : await tktOffice.GetLocalTimeAsync(context, ct).ConfigureAwait(false)) ?? DateTime.UtcNow.AddHours(14);

        await HistoryItemCheckTicketValidityDateData.RecordAsync(context, this, tkt.TicketNo, tkt.CarrierCode, validityInfo, currentDay, ct).ConfigureAwait(false);

        // Today compares calendar dates only and is tested before the expiry check, so a ticket
        // that expired earlier on the same date still matches.
        if (CompareOp == TicketValidityDateCompareOperationEnum.Today)
        {
            return TrueFalse(currentDay.Date == validityDay.Date);
        }

        // Once the validity moment is reached, only Expired passes.
        if (currentDay >= validityDay)
        {
            return CompareOp == TicketValidityDateCompareOperationEnum.Expired ? True : False;
        }

        if (CompareOp == TicketValidityDateCompareOperationEnum.Expired)
            return False;

        // Whole-day gap between the dates, ignoring times. Example: now is day 10 at 18:00 and
        // validity is day 13 at 09:00, giving 3; with Days 3, LessThan passes because equality
        // counts, and MoreThan fails.
        var interval = (validityDay.Date - currentDay.Date).TotalDays;
        if (CompareOp == TicketValidityDateCompareOperationEnum.LessThan)
            return TrueFalse(interval <= Days);
        return TrueFalse(interval > Days);
    }

    /// <summary>
    /// Builds a filter on T1.VDateUtc over the GdsTicket table, using UTC now rather than office
    /// time.
    /// </summary>
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        // Expired keeps dates already past. Today spans 14 hours either side of now. LessThan
        // keeps future dates before now plus Days+1 days and 14 hours, so Days 3 gives now plus 4
        // days 14 hours. MoreThan keeps dates after now plus Days.
        return CompareOp switch
        {
            TicketValidityDateCompareOperationEnum.Expired => new SqlQueryParameters(typeof(GdsTicket).Name, "T1", "T1.VDateUtc < CURRENT_TIMESTAMP"),
            TicketValidityDateCompareOperationEnum.Today => new SqlQueryParameters(typeof(GdsTicket).Name, "T1", $@"T1.VDateUtc >= '{DateTime.UtcNow.AddHours(-14):yyyy-MM-dd HH:mm} +00:00' and T1.VDateUtc <= '{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00:00'", true),
            TicketValidityDateCompareOperationEnum.LessThan => new SqlQueryParameters(typeof(GdsTicket).Name, "T1", $@"T1.VDateUtc < '{DateTime.UtcNow.AddDays(Days + 1).AddHours(14):yyyy-MM-dd HH:mm} +00' and T1.VDateUtc > CURRENT_TIMESTAMP"),
            TicketValidityDateCompareOperationEnum.MoreThan => new SqlQueryParameters(typeof(GdsTicket).Name, "T1", $@"T1.VDateUtc > '{DateTime.UtcNow.AddDays(Days):yyyy-MM-dd HH:mm} +00'"),
            _ => throw new ArgumentOutOfRangeException()
        };
    }
}
