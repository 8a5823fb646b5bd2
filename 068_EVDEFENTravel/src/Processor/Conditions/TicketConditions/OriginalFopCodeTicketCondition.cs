/*
 * Checks the form-of-payment code a ticket was originally issued with against a list of wildcard
 * patterns held in FopCodes. Both overloads read OriginalFop from the full ticket and pass it to
 * CheckFopCode, which accepts on the first pattern that matches. An empty pattern list fails the
 * configuration check and never matches a ticket.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
using Error = EVDEFEN.Processor.Error;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class OriginalFopCodeTicketCondition : TicketCondition
{
    public override string DisplayName => GetCodes() switch
    {
        var codes when codes.Length == 1 => "Original FOP is " + codes[0],
        var codes when codes.Length > 1 => "Original FOP is one of " + string.Join(", ", codes),
        _ => "Original FOP"
    };

    public override string Description => "Allows to check original FOP that was used to issue a ticket.";

    public override bool HasProperties => true;

    /// <summary>
    /// Patterns are split on StringExtender.OneLineSplitters, and CheckFopCode turns each one into
    /// a regular expression.
    /// </summary>
    [Similar]
    public string FopCodes { get; set; }
    
    protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        if (GetCodes().Length == 0)
            Error.AddError("At least one FOP must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(TrueFalse(CheckFopCode(tkt.OriginalFop)));
    }

    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        // OriginalFop is read only from the full ticket, so the lightweight record is always
        // resolved first. A missing ticket is recorded in history and fails the condition.
        var ticket = await ticketTiny.GetTicketAsync(context, false, ct: ct).ConfigureAwait(false);
        if (ticket is null)
        {
            await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, null, null, ct).ConfigureAwait(false);
            return False;
        }
        
        return TrueFalse(CheckFopCode(ticket.OriginalFop));
    }

    private string[] GetCodes()
    {
        return FopCodes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
    }

    private bool CheckFopCode(string fopCode)
    {
        // A null or blank FOP never matches, whatever the patterns are.
        if (string.IsNullOrWhiteSpace(fopCode))
            return false;

        foreach (var expression in GetCodes())
        {
            var exppExp = expression;
            // Each pattern is converted with "_" and "%" passed as the wildcard arguments and
            // matched ignoring case. A new Regex is built for every pattern on each call.
            var regEx = new Regex(RegexHelper.WildcardToRegexPattern(exppExp, "_", "%"), RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (regEx.IsMatch(fopCode))
                return true;
        }

        return false;
    }
}
