// ReSharper disable InconsistentNaming

// ReSharper disable NonReadonlyMemberInGetHashCode

// ReSharper disable EmptyNamespace

namespace EVDEFEN.Travel.Processor.Actions.History
{
  using System.Text;
  using System.Threading;
  using System.Threading.Tasks;
  using BrivoLio;
  using BrivoLio.History;
  using BelbeRix;
  using BelbeRix.HtmlHistory;
  using EVDEFEN.Processor.History;
  using EVDEFEN.Travel.DataFabric.Gds;

  /// <summary>
  /// History item recorded when the booking has none of the SSR types that were checked. It also
  /// keeps the SSRs that were already excluded from the TTL calculation.
  /// </summary>
  public class HistoryItemExpiredTtlRemovalNoSsrs : HistoryItemBase
  {
    private const int Id = 5483;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemExpiredTtlRemovalNoSsrs() : base(Id, ItemClass, SpecialIndicatorEnum.Null) { }

    /// <summary>
    /// checkSsrTypes becomes the list shown in the title; processed becomes the rows of the details
    /// table.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] checkSsrTypes, GdsSsr[] processed, CancellationToken ct)
      => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
      {
        SsrTypes = checkSsrTypes,
        Processed = processed
      }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      // The title has three forms: one type names it directly, several are joined with " or ", and
      // a null or empty list falls back to the generic sentence.
      if (d?.SsrTypes?.Length > 0)
        return d?.SsrTypes.Length == 1 ?
          $"The booking contains no SSRs of type {d.SsrTypes[0]}." :
          $"The booking contains no SSRs of types {d.SsrTypes.JoinLiterary(" or ")}.";

      return "The booking does not contain any SSR.";
    }
    
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      // With no Data, or a null or empty Processed array, there are no details at all.
      if (d?.Processed == null || d.Processed.Length == 0)
        return null;
      StringBuilder sb = new StringBuilder();
      var textTable = new TextTable("List of SSRs already excluded from calculation", "Exclude date", "SSR");

      foreach (var x in d.Processed)
      {
        // ExcludeFromTtlCalc is nullable, so the date cell is null for an SSR without an exclusion
        // time.
        textTable.Add(x.ExcludeFromTtlCalc?.ToSmartStringUtc(), x.ToString());
      }

      textTable.Print(sb);
      return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      // Same guard as the text view, so both views agree on when details exist.
      if (d?.Processed == null || d.Processed.Length == 0)
        return null;

      StringBuilder sb = new StringBuilder();
      var textTable = new TextTable("List of SSRs already excluded from calculation", "Exclude date", "SSR");

      foreach (var x in d.Processed)
      {
        textTable.Add(x.ExcludeFromTtlCalc?.ToSmartStringUtc(), x.ToString());
      }

      textTable.PrintHtml(sb, classes: "hs-table");
      return sb.ToString();
    }

    public class Data
    {
      public string[] SsrTypes { get; set; }

      public GdsSsr[] Processed { get; set; }
    }
  }
}
