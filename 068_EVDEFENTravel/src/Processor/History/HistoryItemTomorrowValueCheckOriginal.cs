/*
 * Records a trace history event for a tomorrow-value condition on a booking, and later renders
 * that event as plain text or HTML and scrubs personal data from it. RecordAsync turns each
 * original and tomorrow price quote into a PqVisualizer and stores them with the condition's
 * currency, threshold, direction and the booking's GDS type. A null input array stays null, so the
 * renderers can leave that section out. ShowDetails falls back to the obsolete
 * OriginalValues/TomorrowValues arrays only when both Orig and Tmr are null, while ShowHtmlDetails
 * hands that case to the base class. CleanupPersonalDataAsync asks every visualizer to scrub
 * itself and saves the event at most once.
 */
using System.Text;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.History;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemTomorrowValueCheckOriginal: HistoryItemConditionBase
{
  public HistoryItemTomorrowValueCheckOriginal(): base(Id, ItemClass)
  {
  }

  /// <summary>
  /// The same Id and ItemClass are passed both to the base constructor and to FastRecordAsync.
  /// </summary>
  private const int Id = 5337;
  
  private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

  /// <summary>
  /// The obsolete arrays are still read by ShowDetails' fallback branch, so removing them would
  /// break the display of events stored in that shape.
  /// </summary>
  public new class Data: DataBase
  {
    [Obsolete("Use Orig instead")]
    public GdsPQ[] OriginalValues { get; set; }

    [Obsolete("Use Tmr instead")]
    public GdsPQ[] TomorrowValues { get; set; }

    public PqVisualizer[] Orig { get; set; }
    public PqVisualizer[] Tmr { get; set; }

    public required string Currency { get; set; }
    public required string Threshold { get; set; }
    public IncreaseDecreaseEnum IncreaseDecrease { get; set; }
    /// <summary>
    /// RecordAsync always sets this from book.GdsType, and every Print call receives it.
    /// </summary>
    public GdsEnum Gds { get; set; } = GdsEnum.UNDETERMINED;
  }

  public static async Task RecordAsync(DataContext context, TomorrowValueCondition condition,  GdsBooking book, 
     string currency, GdsPQ[] originalValues, GdsPQ[] tomorrowValues, CancellationToken ct)
  {
    // An empty input array gives an empty visualizer array, not null, so its heading is still
    // printed.
    List<PqVisualizer> orig = null;
    if (originalValues != null)
    {
      orig = [];
      foreach (var pq in originalValues)
      {
        // Quotes are converted one at a time, and input order is kept; the renderers rely on that
        // order when placing separators.
        orig.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
      }
    }
    
    List<PqVisualizer> tmr = null;
    if (tomorrowValues != null)
    {
      tmr = [];
      foreach (var pq in tomorrowValues)
      {
        tmr.Add(await PqVisualizer.CreateAsync(context, book, pq, ct));
      }
    }
    
    await FastRecordAsync(context, Id, ItemClass, null,
        new Data
        {
            ConditionId = condition.Id,
            Currency = currency,
            Orig = orig?.ToArray(),
            Tmr = tmr?.ToArray(),
            Gds = book.GdsType,
            IncreaseDecrease =  condition.IncreaseDecrease,
            Threshold =  condition.Threshold
        },
        ct);
  }

  public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
  {
    return "Check tomorrow's PNR value prediction.";
  }

  public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
  {
    var data = GetData<Data>(historyEvent);
    if (data == null)
      return null;
    
    // The stored threshold string is parsed back into a threshold value so that it can be
    // formatted in the record's currency.
    ThresholdClass.CheckThreshold(data.Threshold, out var threshold);

    var th = threshold.ToString(data.Currency);
    // This branch runs when either new array is present; if only Orig exists, just the original
    // section is printed.
    if (data.Orig != null || data.Tmr != null)
    {
      var sb = new StringBuilder();
          sb.Append("Check if the PNR price will ")
            .Append(data.IncreaseDecrease.ToString().ToLowerInvariant())
            .Append(" by at least ")
            .Append(th)
            .AppendLine(".");
          
      if (data.Orig != null)
      {
        sb.Append("Original PNR value is ")
          .Append(data.Orig.Sum(x => x.GetGrandTotal(context, data.Currency)).ToMoneyString())
          .AppendLine(".");
        
        // The 70-dash separator goes between quotes, never before the first one; for example,
        // three quotes produce two separators.
        for (var i = 0; i < data.Orig.Length; i++)
        {
          if (i > 0)
            sb.AppendLine().Append('-', 70).AppendLine();

          var p = data.Orig[i];
          p.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, sb);
        }

        // This blank line keeps the original section apart from the tomorrow section that follows.
        sb.AppendLine();
      }

      if (data.Tmr != null)
      {
        sb.Append("Tomorrow's PNR value is ")
          .Append(data.Tmr.Sum(x => x.GetGrandTotal(context, data.Currency)).ToMoneyString())
          .AppendLine(".");

        for (var i = 0; i < data.Tmr.Length; i++)
        {
          if (i > 0)
            sb.AppendLine().Append('-', 70).AppendLine();

          var p = data.Tmr[i];
          p.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, sb);
        }
      }
      
      return sb.ToString();
    }
    
    // Older format: a missing OriginalValues or TomorrowValues array is shown as an empty list.
    var originalValues = data.OriginalValues ?? Array.Empty<GdsPQ>();
    var tomorrowValues = data.TomorrowValues ?? Array.Empty<GdsPQ>();
    return  $"""
             Check if the PNR price will {data.IncreaseDecrease.ToString().ToLowerInvariant()} by at least {th}.
             Original PNR value is {originalValues.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString()}.
             {originalValues.Display(GdsPQ.DisplayFlags.Pricing)}

             Tomorrow's PNR value is {tomorrowValues.Sum(p => p.GrandTotal(context, data.Currency)).ToMoneyString()}.
             {tomorrowValues.Display(GdsPQ.DisplayFlags.Pricing)}
             """;
  }

  public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
  {
    var data = GetData<Data>(historyEvent);
    if (data == null)
      return null;
    
    // There is no HTML form of the obsolete arrays, so events with neither new array use the base
    // rendering.
    if ((data.Orig == null) && (data.Tmr == null))
      return base.ShowHtmlDetails(context, historyEvent);
    
    ThresholdClass.CheckThreshold(data.Threshold, out var threshold);

    var th = threshold.ToString(data.Currency);
    {
      var sb = new StringBuilder();
      sb.ParagraphStart()
        .Append("Check if the PNR price will ")
        .Append(data.IncreaseDecrease.ToString().ToLowerInvariant())
        .Append(" by at least ")
        .Append(th)
        .Append('.')
        .ParagraphEnd();

      if (data.Orig != null)
      {
        sb.ParagraphStart()
          .Append("Original PNR value is ")
          .Append(data.Orig.Sum(x => x.GetGrandTotal(context, data.Currency)).ToMoneyString())
          .Append('.')
          .ParagraphEnd();

        for (var i = 0; i < data.Orig.Length; i++)
        {
          // The separator is its own paragraph here, because line breaks carry no meaning in HTML.
          if (i > 0)
            sb.ParagraphStart()
              .Append('-', 70)
              .ParagraphEnd();

          var p = data.Orig[i];
          p.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, sb, isHtml: true);
        }

        sb.Line();
      }

      if (data.Tmr != null)
      {
        sb.ParagraphStart()
          .Append("Tomorrow's PNR value is ")
          .Append(data.Tmr.Sum(x => x.GetGrandTotal(context, data.Currency)).ToMoneyString())
          .Append('.')
          .ParagraphEnd();

        for (var i = 0; i < data.Tmr.Length; i++)
        {
          if (i > 0)
            sb.ParagraphStart()
              .Append('-', 70)
              .ParagraphEnd();

          var p = data.Tmr[i];
          p.Print(data.Gds, GdsPQ.DisplayFlags.Pricing, sb, isHtml: true);
        }
      }

      return sb.ToString();
    }
  }

  public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
  {
    // Any payload that is not this Data type returns false without saving.
    var data = historyEvent.Data as Data;
    if (data == null)
      return false;
    
    var changed = false;
   
    if (data.Orig != null)
    {
      foreach (var visualizer in data.Orig)
        changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
    }

    if (data.Tmr != null)
    {
      foreach (var visualizer in data.Tmr)
        changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
    }

    // The event is saved once, and only if some visualizer changed; the result of SaveAsync
    // becomes the return value.
    if (changed)
      return await historyEvent.SaveAsync(context, ct: ct);

    return false;
  }
}
