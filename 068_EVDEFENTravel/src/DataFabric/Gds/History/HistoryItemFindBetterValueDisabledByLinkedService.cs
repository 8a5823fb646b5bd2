/*
 * Records and renders a history event saying optimization was turned off because optional services
 * are linked to the flight segments being priced. Record stores the booking key, the PCC, a
 * segment visualizer and a services visualizer built against the booking. Stored data can take
 * three shapes, checked in this order: OptionalServices (serialized as "S"), the raw Services
 * array, and the Svcs visualizer array. The text renderer handles all three, but the HTML renderer
 * handles only the first. Cleanup scrubs both visualizer shapes and saves the event only if
 * something changed.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledByLinkedService : HistoryItemBase
  {
    private const int Id = 4081;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByLinkedService()
      : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, string pcc, GdsOptionalService[] services, FlightSegmentDescriptor[] flightSegmentDescriptors)
    {
      FastRecord(context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = gdsSession.GDSType,
        Pnr = book.PNR,
        BookDate = book.BookDate,
        Pcc = pcc,
        Segments = FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors),
        OptionalServices = OptionalServicesVisualizer.Create(context, services, book)
      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      // The title omits the PCC when the data is missing or Pcc is null. Unlike the sibling events
      // it reads "in" and always ends with a period.
      return dataToDisplay?.Pcc == null ? "Optimization is disabled." : $"Optimization is disabled in {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc}.";
      #pragma warning restore CS0612
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      if (dataToDisplay.OptionalServices != null)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("Optimization is disabled due to optional service");
        // "service" is made plural for any count other than one, including zero.
        if (dataToDisplay.OptionalServices.Count() != 1) sb.Append('s');
        sb.AppendLine(" associated with flight segments.");
        dataToDisplay.OptionalServices.Print(sb);
        sb.AppendLine();
        sb.AppendLine("Pricing segments:");
        // In this shape the segment visualizer prints at indent level 1.
        dataToDisplay.Segments.Print(dataToDisplay.Gds, sb, 1);
        return sb.ToString();
      }
      // Raw services need the booking's passengers to render, so the booking is reloaded by GDS,
      // PNR and book date. Segments come from the FlightSegmentDescriptors array.
      if (dataToDisplay.Services?.Length > 0)
      {
        GdsBooking book = GdsBooking.GetBooking(context, dataToDisplay.Gds, dataToDisplay.Pnr, dataToDisplay.BookDate, silent: false);
        GdsPassenger[] paxes = book.GetPassengers(context);
        return "Optimization is disabled due to optional services associated with flight segments."
          + "\nService:\n\t" + string.Join("\n\t", dataToDisplay.Services.Select(x => x.ToString(false, paxes)))
          + "\n\nPricing segments:\n" + FlightSegmentDescriptorHelper.ToHumanString(dataToDisplay.FlightSegmentDescriptors);
      }
      // Each per-service visualizer prints itself. Segments come from FlightSegmentDescriptors,
      // one per line.
      if (dataToDisplay.Svcs?.Length > 0)
      {
        StringBuilder sb = new StringBuilder();
        sb.Append("Optimization is disabled due to optional service");
        if (dataToDisplay.Svcs?.Length != 1) sb.Append('s');
        sb.AppendLine(" associated with flight segments.");
        if (dataToDisplay.Svcs?.Length > 0)
          foreach (OptionalServiceVisualizer visualizer in dataToDisplay.Svcs)
            visualizer.Print(sb);
        sb.AppendLine();
        sb.AppendLine("Pricing segments:");
        foreach (FlightSegmentDescriptor segment in dataToDisplay.FlightSegmentDescriptors)
          sb.AppendLine(segment.ToString(true));
        return sb.ToString();
      }
      // Data with none of the three service shapes yields no details.
      return null;
      #pragma warning restore CS0612
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      // Data without OptionalServices has no HTML form here, so the base class renders it.
      if (dataToDisplay.OptionalServices == null) return base.ShowHtmlDetails(context, historyEvent);
      StringBuilder sb = new StringBuilder();
      HistoryHtmlStringBuilderHelper.LineStart(sb).Append("Optimization is disabled due to optional service");
      if (dataToDisplay.OptionalServices.Count() != 1) sb.Append('s');
      HistoryHtmlStringBuilderHelper.LineEnd(sb.Append(" associated with flight segments."));
      dataToDisplay.OptionalServices.Print(sb, asHtml: true);
      // A paragraph holding a non-breaking space acts as a blank line between the services and the
      // segments.
      HistoryHtmlStringBuilderHelper.Paragraph(sb, "&nbsp;");
      HistoryHtmlStringBuilderHelper.Line(sb, "Pricing segments:");
      dataToDisplay.Segments.Print(dataToDisplay.Gds, sb, 1, asHtml: true);
      return sb.ToString();
      #pragma warning restore CS0612
    }

    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<EVDEFEN.Processor.DestroyedPaxData> destroyed, System.Threading.CancellationToken ct)
    {
    #pragma warning disable CS0612 // Type or member is obsolete
      object data = historyEvent.Data;
      if (data is not Data bookData) return false;
      bool hasChanges = false;
      if (bookData.OptionalServices != null)
        hasChanges = await bookData.OptionalServices.CleanupPersonalDataAsync(context, destroyed, ct);
      if (bookData.Svcs != null)
      {
        foreach (var visualizer in bookData.Svcs)
        {
          // With |= the flag stays true once any visualizer reports a change, and every visualizer
          // is still awaited.
          hasChanges |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
        }
      }
      // The && short-circuits, so the event is saved only if something changed. The result is true
      // only if that save succeeds.
      return hasChanges && await historyEvent.SaveAsync(context, false, ct);
    #pragma warning restore CS0612 // Type or member is obsolete
    }

    public class Data
    {
      public GdsEnum Gds { get; set; }
      public string Pnr { get; set; }
      public DateTime BookDate { get; set; }
      public string Pcc { get; set; }
      [Obsolete("Use Svcs")]
      public GdsOptionalService[] Services { get; set; }
      [Obsolete("Use Segments")]
      public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
      public FlightSegmentDescriptorVisualizer Segments { get; set; }
      [Obsolete("Use OptionalServices")]
      public OptionalServiceVisualizer[] Svcs { get; set; }

      /// <summary>
      /// This property is written to JSON under the short name "S".
      /// </summary>
      [Newtonsoft.Json.JsonProperty("S")]
      public OptionalServicesVisualizer OptionalServices { get; set; }
    }
  }
}
