/*
 * Decides whether a ticket carries any tax code from the configured list, and can also build a SQL
 * prefilter for the same codes. Every member takes the codes from the Codes text through GetCodes.
 * The tiny-ticket entry loads the full ticket and delegates to the ticket entry, which does the
 * matching and writes the history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

[ConditionGroup(Group = "Ticket", Order = 8)]
public class TaxesCondition : 
  TicketCondition,
  IUnusedTicketCondition
{
  public override string DisplayName
  {
    get
    {
      // One code is named directly, several are joined with commas, and none (null or blank Codes)
      // gives the generic label.
      string[] codes = this.GetCodes();
      if (codes.Length == 1)
        return "Ticket contains tax " + codes[0];
      return codes.Length > 1 ? "Ticket contains one of the following taxes: " + string.Join(", ", codes) : "Containing taxes";
    }
  }

  public override string Description
  {
    get
    {
      return "Allows to check if the total ticket price includes a tax with the specified code.";
    }
  }

  public override bool HasProperties => true;

  [Similar]
  public string Codes { get; set; }

  private string[] GetCodes()
  {
    // Null Codes yields an empty array, and empty pieces between splitters are dropped.
    return this.Codes?.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();
  }

  protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
  {
    // An empty code list could never match, so it is reported as a configuration error before the
    // base checks run.
    if (this.GetCodes().Length == 0)
      this.Error.AddError("At least one TAX code must be specified to check.");
    return base.OnCheckAsync(context, checkData, ct);
  }

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicketTiny ticketTiny,
    DataContext context,
    CancellationToken ct)
  {
    GdsTicket tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
    if (tkt == null)
    {
      HistoryItemTaxesConditionNoTicket.Record(context, (ICondition) this, ticketTiny.DisplayTicketNo);
      return this.False;
    }
    return await this.OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
  }

  protected override Task<ConditionResultEx> OnIsAcceptAsync(
    GdsEnum gds,
    GdsTicket tkt,
    DataContext context,
    CancellationToken ct)
  {
    // A ticket without taxes cannot match, so it gets its own history entry and returns false.
    if (tkt.Taxes == null || tkt.Taxes.Count == 0)
    {
      HistoryItemTaxesConditionNoTicketTaxes.Record(context, (ICondition) this, tkt.DisplayTicketNo);
      return Task.FromResult<ConditionResultEx>(this.False);
    }
    string[] codes = this.GetCodes();
    // Codes are tried in configured order, and the first one equal to any ticket tax code,
    // ignoring case, is returned. For example, codes GB and UB against taxes UB and YQ give "UB";
    // when nothing matches, the result is null and the condition is false.
    string tax = ((IEnumerable<string>) codes).FirstOrDefault<string>((Func<string, bool>) (x => tkt.Taxes.Any<GdsTax>((Func<GdsTax, bool>) (y => string.Equals(x, y.TaxCode, StringComparison.OrdinalIgnoreCase)))));
    HistoryItemTaxesConditionResult.Record(context, (ICondition) this, tkt, tax);
    return Task.FromResult<ConditionResultEx>(this.TrueFalse(tax != null));
  }

  /// <summary>
  /// Builds a SQL prefilter on the ticket's tax string. Codes are included upper-cased only when every
  /// code is two-character alphanumeric; otherwise no prefilter is applied. For example "xt" yields
  /// "(T1.TaxesString like '%XT%')".
  /// </summary>
  public SqlQueryParameters GetSqlQueryParameters(DataContext context)
  {
    string[] codes = this.GetCodes();
    if (codes.Length == 0)
      return SqlQueryParameters.Empty;
    StringBuilder stringBuilder = new StringBuilder();
    stringBuilder.Append("(");
    // flag marks the first term so " or " goes only between terms. For example, codes GB and UB
    // give "(T1.TaxesString like '%GB%' or T1.TaxesString like '%UB%')".
    bool flag = true;
    foreach (string str in codes)
    {
      // The length and character check stops other text from reaching the LIKE pattern. When a
      // code does not pass, no prefilter is applied.
      if (!string.IsNullOrWhiteSpace(str) && str.Length == 2 && str.All<char>(char.IsLetterOrDigit))
      {
        if (flag)
          flag = false;
        else
          stringBuilder.Append(" or ");
        stringBuilder.Append("T1.TaxesString like '%").Append(str.ToUpperInvariant()).Append("%'");
      }
      else
        return SqlQueryParameters.Empty;
    }
    stringBuilder.Append(")");
    // The filter targets GdsTicket under the alias T1, the same prefix the terms use for the
    // column.
    return new SqlQueryParameters("GdsTicket", "T1", stringBuilder.ToString(), false);
  }
}
