/*
 * Records and displays a per-passenger tomorrow-value check and anonymises the passenger name it
 * stores. Record writes the raw current and tomorrow price quotes synchronously through
 * FastRecord, together with the passenger's full name and the condition's currency, threshold and
 * direction. ShowDetails totals each quote array in the record's currency and prints "unknown"
 * when the array is missing or the total is zero. CleanupPersonalDataAsync rewrites PaxName from
 * the matching destroyed-passenger entry, or replaces it with a placeholder, and then saves.
 */
using System.Text;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueCheckPax: HistoryItemConditionBase
{
  public HistoryItemTomorrowValueCheckPax() : base(Id, ItemClass)
  {
  }

  private const int Id = 5380;
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

  public new class Data: DataBase
  {
    public required string PaxName { get; set; }
    public GdsPQ[] CurrentValues  { get; set; }
    public GdsPQ[] TomorrowValues  { get; set; }

    public required string Currency { get; set; }
    public required string Threshold { get; set; }
    public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
  }

  public static void Record(DataContext context, TomorrowValueCondition condition, string currency, GdsPQ[] currentValues, GdsPQ[] tomorrowValues, GdsPassenger pax) =>
    FastRecord(context, Id, ItemClass, null,
        new Data
        {
          ConditionId = condition.Id,
          Currency = currency,
          CurrentValues = currentValues,
          TomorrowValues = tomorrowValues,
          IncreaseDecrease =  condition.IncreaseDecrease,
          Threshold =  condition.Threshold,
          PaxName = pax.FullName,
        });


  public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
  {
    var data = GetData<Data>(historyEvent);
    // The name appears only when the payload exists and PaxName is set; after cleanup it holds
    // either the rewritten name or the placeholder.
    return data is { PaxName: not null }
      ? "Check tomorrow's passenger value prediction for " + data.PaxName + "."
      : "Check tomorrow's passenger value prediction";
  }
  
  public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
  {
    var data = GetData<Data>(historyEvent);
    if (data == null)
      return null;
    
    ThresholdClass.CheckThreshold(data.Threshold, out var threshold);
    
    var th = threshold.ToString(data.Currency);
    {
      var sb = new StringBuilder("Check if passenger value ");
      sb.Append(data.IncreaseDecrease.ToHumanString().ToLowerInvariant())
        .Append(" by at least ")
        .Append(th).AppendLine(".");
      
      sb.Append("Current passenger value is ");
      // A quote with no total adds MoneyValue.Empty; a null array makes crnt null, and the
      // comparison with false then picks "unknown".
      var crnt = data.CurrentValues?.Sum(p => p.GetTotal(context, data.Currency) ?? MoneyValue.Empty);
      // A zero sum also prints "unknown", for example when every quote's total is null.
      if (crnt?.IsZero == false)
        sb.Append(crnt.ToMoneyString())
          .AppendLine(".")
          .AppendLine(data.CurrentValues.Display(GdsPQ.DisplayFlags.Pricing));
      else
        sb.AppendLine("unknown.");

      // The blank line separates the current section from tomorrow's section.
      sb.AppendLine()
        .Append("Tomorrow's passenger value is ");
      var tmrw = data.TomorrowValues?.Sum(p => p.GetTotal(context, data.Currency) ?? MoneyValue.Empty);
      if (tmrw?.IsZero == false)
        sb.Append(tmrw.ToMoneyString())
          .AppendLine(".")
          .AppendLine(data.TomorrowValues.Display(GdsPQ.DisplayFlags.Pricing));
      else
        sb.AppendLine("unknown.");
      
      return sb.ToString();
    }
  }

  public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
  {
    var data = historyEvent.Data as Data;
    if (data == null)
      return Task.FromResult(false);

    // A destroyed entry matches only when both its old first name and old last name occur in
    // PaxName, ignoring case; for example, "SMITH JOHN" matches John and Smith. The first match
    // wins.
    var pax = destroyed.FirstOrDefault(x => x.OldFirstName != null && x.OldLastName != null &&
        data.PaxName.Contains(x.OldFirstName, StringComparison.OrdinalIgnoreCase) &&
        data.PaxName.Contains(x.OldLastName, StringComparison.OrdinalIgnoreCase));

    // The name is rebuilt as last name, then first name, from the matched entry's current fields;
    // with no match the placeholder replaces it either way.
    data.PaxName = pax != null
        ? pax.LastName + " " + pax.FirstName
        : "Passenger data removed";
    
    // Unlike the booking-level item, this saves whenever the payload is this Data type, whether or
    // not a passenger matched.
    return historyEvent.SaveAsync(context, ct: ct);
  }
}
