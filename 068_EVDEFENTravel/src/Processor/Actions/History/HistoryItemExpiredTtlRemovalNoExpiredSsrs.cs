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
  /// History item that stores the booking's SSRs when none of them led to TTL expiration, and lists
  /// them as a table in text or HTML.
  /// </summary>
  public class HistoryItemExpiredTtlRemovalNoExpiredSsrs : HistoryItemBase
  {
    private const int Id = 5484;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemExpiredTtlRemovalNoExpiredSsrs() : base(Id, ItemClass, SpecialIndicatorEnum.Null) { }

    /// <summary>
    /// The SSR array is stored as given.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsSsr[] ssrs, CancellationToken ct)
      => FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
      {
        Ssrs = ssrs,
      }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "No SSRs leading to TTL expiration were found in the booking.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      if (d == null)
        return null;
      StringBuilder sb = new StringBuilder();
      var textTable = new TextTable("SSRs", "", "", "");
      // Ssrs is enumerated without a null check, so the stored array must be non-null for either
      // details view. Each row holds the company, the SSR type code and the SSR text.
      foreach (var ssr in d.Ssrs)
      {
        textTable.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
      }

      textTable.Print(sb);
      return sb.ToString();
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      var d = GetData<Data>(historyEvent);
      if (d == null)
        return null;

      StringBuilder sb = new StringBuilder();
      var textTable = new TextTable("SSRs", "", "", "");
      // Builds the same rows as the text view; only the rendering differs, using the hs-table
      // class.
      foreach (var ssr in d.Ssrs)
      {
        textTable.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
      }

      textTable.PrintHtml(sb, classes: "hs-table");
      return sb.ToString();
    }
    
    public class Data
    {
      public GdsSsr[] Ssrs { get; set; }
    }
  }
}
