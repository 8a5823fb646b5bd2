/*
 * Records and renders a history event saying that evaluating the same segments under different
 * conditions is not supported. RecordAsync builds a pricing visualizer from the booking and stores
 * it, with the GDS type, through FastRecord. The Show methods read that Data back from the event.
 * Events whose data has no visualizer carry only the fields marked Obsolete: text rendering then
 * reloads the booking, and HTML rendering defers to the base class. Personal-data cleanup touches
 * only the visualizer and saves the event only when it reports a change.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledAsNotSupported : HistoryItemBase
  {
    /// <summary>
    /// The same Id goes to both the base constructor and FastRecord, so recording and rendering
    /// share one event number.
    /// </summary>
    private const int Id = 4048;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledAsNotSupported()
      : base(Id, ItemClass)
    {
    }

    public static async Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, IGdsPricing pricing, System.Threading.CancellationToken ct)
    {
    #pragma warning disable CS0612 // Type or member is obsolete
      // The visualizer is awaited before FastRecord, so the stored snapshot reflects the pricing
      // at recording time rather than at display time.
      FastRecord(context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = book.GdsType,
        P = await PricingVisualizer.CreateAsync(context, book, pricing, ct)
      });
    #pragma warning restore CS0612 // Type or member is obsolete
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "Evaluation with different conditions for the same segments is not supported.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612 // Type or member is obsolete
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      // When P is present it prints on its own, with no booking lookup.
      if (dataToDisplay.P != null)
      {
        StringBuilder sb = new StringBuilder();
        dataToDisplay.P.Print(dataToDisplay.Gds, sb);
        return sb.ToString();
      }
      // Fallback for data without P: the booking is reloaded from Gds, Pnr and BookDate, and the
      // stored pricing is formatted against it.
      GdsBooking book = GdsBooking.GetBooking(context, dataToDisplay.Gds, dataToDisplay.Pnr, dataToDisplay.BookDate, silent: false);
      return dataToDisplay.Pricing.ToString(context, book);
      #pragma warning restore CS0612 // Type or member is obsolete
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612 // Type or member is obsolete
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      if (dataToDisplay.P != null)
      {
        StringBuilder sb = new StringBuilder();
        dataToDisplay.P.PrintHtml(dataToDisplay.Gds, sb);
        return sb.ToString();
      }
      // Data without P has no HTML form here, so the base class renders it.
      return base.ShowHtmlDetails(context, historyEvent);
      #pragma warning restore CS0612 // Type or member is obsolete
    }

    #pragma warning disable CS0612 // Type or member is obsolete
    public class Data
    {
      public GdsEnum Gds { get; set; }

      [Obsolete("Use PricingVisualizer")]
      public string Pnr { get; set; }

      [Obsolete("Use PricingVisualizer")]
      public DateTime BookDate { get; set; }

      [Obsolete("Use PricingVisualizer")]
      public IGdsPricing Pricing { get; set; }

      public PricingVisualizer P { get; set; }
    }
    #pragma warning restore CS0612

    /// <summary>
    /// Returns true only when the visualizer removed data and the later save succeeded. Data of
    /// another type, or data without P, returns false and the event is left unchanged.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<EVDEFEN.Processor.DestroyedPaxData> destroyed, System.Threading.CancellationToken ct)
    {
      object data = historyEvent.Data;
      if (data is not Data bookData) return false;
      bool result = false;
      if (bookData.P != null)
        result = await bookData.P.CleanupPersonalDataAsync(context, destroyed, ct);
      if (result)
        return await historyEvent.SaveAsync(context, false, ct);
      return false;
    }
  }
}
