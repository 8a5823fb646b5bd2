using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Represents a condition that checks if a ticket endorsement contains specified texts.
/// </summary>
public class EndorsementTicketCondition : TicketCondition, IUnusedTicketCondition
{
    /// <summary>
    /// Gets the display name representing this condition.
    /// </summary>
    /// <remarks>
    /// Lists the endorsement texts the ticket endorsement is checked against.
    /// </remarks>
    public override string DisplayName
    {
        get
        {
            var texts = GetTexts();
            if (texts.Length == 1)
                return $"Endorsement is '{texts[0]}'";
            if (texts.Length > 1)
                return "Endorsement is one of " + string.Join(", ", texts.Select(x => $"'{x}'"));
            return "Endorsement";
        }
    }

    public override string Description => "Allows to check if the ticket endorsement contains text with the specified value.";

    public override bool HasProperties => true;

    /// <summary>
    /// Gets or sets the endorsement texts to check.
    /// </summary>
    [Similar]
    public string EndorsementTexts { get; set; }

    /// <summary>
    /// Performs a check operation asynchronously to verify if endorsement text is provided.
    /// </summary>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="checkData">Check data used to call check.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    protected override Task OnCheckAsync(BrivoLio.DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Only emptiness is checked. Wildcard syntax in the texts is not validated.
        if (GetTexts().Length == 0)
            Error.AddError("At least one Endorsement must be specified to check.");
        return base.OnCheckAsync(context, checkData, ct);
    }

    /// <summary>
    /// Determines whether the ticket is accepted asynchronously.
    /// </summary>
    /// <param name="gds">GDS name.</param>
    /// <param name="tkt">Ticket's data to perform check.</param>
    /// <param name="context">The data context whose data are checked.</param>
    /// <param name="ct">The cancellation token for observing task cancellation.</param>
    /// <returns>A task that represents the asynchronous operation, containing a <see cref="ConditionResultEx"/> indicating the
    /// acceptance result.</returns>
    protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // The texts are split and compiled on every call, so changes to EndorsementTexts take
        // effect immediately.
        return Task.FromResult(TrueFalse(CheckEndorsement(tkt.Endorsment)));
    }

    /// <summary>
    /// A missing ticket is recorded in history with state New and rejected. The sync state of a
    /// found ticket is not inspected.
    /// </summary>
    protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        var ticket = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
        if (ticket == null)
        {
            // There is no ticket or it may not be ready yet, wait.
            await History.HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, SyncStateEnum.New, null, ct).ConfigureAwait(false);
            return False;
        }
            
        return TrueFalse(CheckEndorsement(ticket.Endorsment));
    }

    private string[] GetTexts()
    {
        return EndorsementTexts?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? [];
    }

    private bool CheckEndorsement(string endorsement)
    {
        // A null or blank endorsement never matches, not even a pattern made only of "%".
        if (string.IsNullOrWhiteSpace(endorsement)) return false;

        foreach (var remarkText in GetTexts())
        {
            var pattern = remarkText;
            // "_" and "%" are passed as the wildcard characters, the same ones ilike uses in
            // GetSqlQueryParameters. IgnoreCase mirrors ilike's case-insensitivity, and Singleline
            // lets '.' in the generated pattern match line breaks.
            var regex = new System.Text.RegularExpressions.Regex(RegexHelper.WildcardToRegexPattern(pattern, "_", "%"), System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            // The endorsement is trimmed before matching, and any one matching text accepts the
            // ticket.
            if (regex.IsMatch(endorsement.Trim()))
                return true;
        }
        return false;
    }

    /// <inheritdoc />
    public SqlQueryParameters GetSqlQueryParameters(DataContext context)
    {
        var texts = GetTexts();
        // No texts means no SQL restriction at all, not a filter that matches nothing.
        if (texts.Length == 0) return SqlQueryParameters.Empty;

        var builder = new StringBuilder();
        builder.Append("(");
        var first = true;
        foreach (var valueText in texts)
        {
            // Blank texts are skipped so they don't produce an empty ilike term.
            if (string.IsNullOrWhiteSpace(valueText)) continue;
            if (first)
                first = false;
            else
                builder.Append(" or ");
            // Single quotes are doubled to stay inside the SQL literal, e.g. O'NEIL% becomes
            // 'O''NEIL%'. "%" and "_" remain ilike wildcards.
            builder.Append("T1.Endorsment ilike '").Append(valueText.Replace("'", "''")).Append("'");
        }
        // If every text was skipped, nothing was appended after "(", so an empty result is
        // returned instead of "()".
        if (first) return SqlQueryParameters.Empty;
        builder.Append(")");
        // The alias "T1" must match the T1.Endorsment references built above, and it is bound to
        // the GdsTicket table.
        return new SqlQueryParameters(nameof(GdsTicket), "T1", builder.ToString());
    }
}
