/*
 * A ticket condition that compares a ticket's calculated validity date with the current time at
 * the issuing office. CompareOp picks one of four tests: expiring in fewer or more than Days days,
 * already expired, or expiring today. NoReferenceDateBehaviour decides the result when no validity
 * date can be calculated. GetSqlQueryParameters expresses the same tests as a where clause on
 * T1.VDateUtc, measured from the database clock or the current UTC time.
 */
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Processor.WF;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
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

    public override string DisplayName
    {
        get
        {
            // Days only matters for LessThan and MoreThan. When it is zero or negative for these,
            // the generic label is shown.
            if (Days <= 0 && CompareOp != TicketValidityDateCompareOperationEnum.Expired &&
                CompareOp != TicketValidityDateCompareOperationEnum.Today)
            {
                return "Ticket validity";
            }

            switch (CompareOp)
            {
                case TicketValidityDateCompareOperationEnum.LessThan:
                    return "Ticket validity expires in less than " + PluralStrings.GetPluralString("en", "day", Days);

                case TicketValidityDateCompareOperationEnum.MoreThan:
                    return "Ticket validity expires in more than " + PluralStrings.GetPluralString("en", "day", Days);

                case TicketValidityDateCompareOperationEnum.Expired:
                    return "Ticket validity has expired";

                case TicketValidityDateCompareOperationEnum.Today:
                    return "Ticket validity expires today";

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    public override string Description => "Allows to check how much time is left before the ticket expires. Ticket validity date is calculated based on \"Ticket validity\" setting in the carrier properties.";

    public override bool HasProperties => true;


    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Every operation except Expired needs Days above zero here, Today included.
        if (Days <= 0 && CompareOp != TicketValidityDateCompareOperationEnum.Expired)
        {
            Error.AddError("Number of days must be a positive number.");
        }

        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var tkt = await ticketTiny.GetTicketAsync(context, false, ct);
        return await CheckValidityDateAsync(context, tkt, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return CheckValidityDateAsync(context, tkt, ct);
    }

    private async Task<ConditionResultEx> CheckValidityDateAsync(DataContext context, GdsTicket tkt, CancellationToken ct)
    {
        var validityInfo = await tkt.CalculateValidityDateAsync(context, ct);
        // Without a validity date, the event is recorded first so the Fatal branch can attach it
        // to the exception.
        if (!validityInfo.ValidityDate.HasValue)
        {
            HistoryEvent historyEvent = HistoryItemCheckTicketValidityDateNoRefDate.Record(context, this, tkt.TicketNo, validityInfo);
            switch (NoReferenceDateBehaviour)
            {
                case AmbiguousBehaviourEnum.Ok:
                    return ConditionResultEx.True;

                case AmbiguousBehaviourEnum.Fail:
                    return ConditionResultEx.False;

                case AmbiguousBehaviourEnum.Fatal:
                    throw new FatalFunctionCallException(DisplayName, "Unable to calculate ticket validity. Processing stopped due to the \"" + NameOfBlock + "\" condition setting.", historyEvent);

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        DateTime validityDay = validityInfo.ValidityDate.Value;
        var tktOffice = await tkt.GetIssueOfficeAsync(context, ct);
        DateTime? officeTime = null;
        if (tktOffice != null)
            officeTime = await tktOffice.GetLocalTimeAsync(context, ct);
        // When the ticket has no issue office, or its local time is null, the current UTC time
        // moved forward 14 hours stands in as the current time.
        var currentDay = officeTime ?? DateTime.UtcNow.AddHours(14);

        HistoryItemCheckTicketValidityDateData.Record(context, this, tkt.TicketNo, tkt.CarrierCode, validityInfo, currentDay);

        // Today compares calendar dates only, so the time of day on either side is ignored.
        if (CompareOp == TicketValidityDateCompareOperationEnum.Today)
        {
            return TrueFalse(currentDay.Date == validityDay.Date);
        }

        // Full date and time are compared here: once the validity moment has been reached, only
        // Expired gives True.
        if (currentDay >= validityDay)
        {
            return CompareOp == TicketValidityDateCompareOperationEnum.Expired ? ConditionResultEx.True : ConditionResultEx.False;
        }

        if (CompareOp == TicketValidityDateCompareOperationEnum.Expired)
            return ConditionResultEx.False;

        // Whole calendar days between the two dates. Example: now is day 10 at 23:00 and validity
        // is day 12 at 01:00, so the interval is 2. LessThan with Days 2 then gives True, and
        // MoreThan with Days 2 gives False.
        double interval = validityDay.Date.Subtract(currentDay.Date).TotalDays;

        // LessThan counts the boundary day as inside, because the test is <=.
        if (CompareOp == TicketValidityDateCompareOperationEnum.LessThan)
            return TrueFalse(interval <= Days);

        return TrueFalse(interval > Days);
    }

    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        switch (CompareOp)
        {
            case TicketValidityDateCompareOperationEnum.Expired:
                return new SqlQueryParameters("GdsTicket", "T1", "T1.VDateUtc < CURRENT_TIMESTAMP", false);

            case TicketValidityDateCompareOperationEnum.Today:
                // The Today window runs from 14 hours before to 14 hours after the current UTC
                // time, 28 hours in all.
                return new SqlQueryParameters("GdsTicket", "T1",
                    $"T1.VDateUtc >= '{DateTime.UtcNow.AddHours(-14):yyyy-MM-dd HH:mm} +00:00' and T1.VDateUtc <= '{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00:00'", true);

            case TicketValidityDateCompareOperationEnum.LessThan:
                // Upper bound is now plus Days + 1 days plus 14 hours. Example: Days 3 gives a
                // bound 4 days and 14 hours ahead; tickets must also still be unexpired.
                return new SqlQueryParameters("GdsTicket", "T1",
                    $"T1.VDateUtc < '{DateTime.UtcNow.AddDays(Days + 1).AddHours(14):yyyy-MM-dd HH:mm} +00' and T1.VDateUtc > CURRENT_TIMESTAMP",
                    false);

            case TicketValidityDateCompareOperationEnum.MoreThan:
                return new SqlQueryParameters("GdsTicket", "T1",
                    $"T1.VDateUtc > '{DateTime.UtcNow.AddDays(Days):yyyy-MM-dd HH:mm} +00'", false);

            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
