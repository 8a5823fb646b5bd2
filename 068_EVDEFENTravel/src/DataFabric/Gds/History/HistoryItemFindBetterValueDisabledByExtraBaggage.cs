/*
 * Records and renders a history event saying optimization was turned off because extra baggage
 * sits on the segments being priced. Record stores the booking key (GDS, PNR, book date), the PCC,
 * the raw passenger baggage and a segment visualizer. Both detail renderers reload the booking by
 * that key to format passengers, so display needs the booking to still be retrievable. The text
 * form falls back to the FlightSegmentDescriptors array when Segments is missing. The HTML form
 * builds a per-segment table of baggage pieces and leaves such data to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledByExtraBaggage : HistoryItemBase
  {
    private const int Id = 4073;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByExtraBaggage()
      : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string pnr, DateTime bookDate, string pcc, PassengerBaggage[] baggage, FlightSegmentDescriptor[] flightSegmentDescriptors)
    {
      FastRecord(context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = gdsSession.GDSType,
        Pnr = pnr,
        BookDate = bookDate,
        Pcc = pcc,
        Baggage = baggage,
        Segments = FlightSegmentDescriptorVisualizer.Create(flightSegmentDescriptors)
      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      // The title omits the PCC when the data is missing or Pcc is null.
      return dataToDisplay?.Pcc == null ? "Optimization is disabled" : $"Optimization is disabled for {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc}.";
      #pragma warning restore CS0612
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      // The booking is loaded before branching because both text layouts pass it to the baggage
      // formatter.
      GdsBooking book = GdsBooking.GetBooking(context, dataToDisplay.Gds, dataToDisplay.Pnr, dataToDisplay.BookDate, silent: false);
      // Data stored without Segments has only FlightSegmentDescriptors, so the helper formats
      // those instead of the visualizer.
      if (dataToDisplay.Segments == null) 
        return "Optimization is disabled due to extra baggage on pricing segments."
          + "\nBaggage:\n" + PassengerBaggageHelper.CurrentBaggageToHumanString(dataToDisplay.Baggage, context, book)
          + "\n\nPricing segments:\n" + FlightSegmentDescriptorHelper.ToHumanString(dataToDisplay.FlightSegmentDescriptors);
      StringBuilder sb = new StringBuilder();
      sb.AppendLine("Optimization is disabled due to extra baggage on pricing segments.");
      sb.AppendLine("Baggage:");
      sb.AppendLine(PassengerBaggageHelper.CurrentBaggageToHumanString(dataToDisplay.Baggage, context, book));
      sb.AppendLine();
      sb.AppendLine("Pricing segments:");
      dataToDisplay.Segments.Print(dataToDisplay.Gds, sb, 0);
      return sb.ToString();
      #pragma warning restore CS0612
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      if (dataToDisplay.Segments == null) 
        return base.ShowHtmlDetails(context, historyEvent);
      GdsBooking book = GdsBooking.GetBooking(context, dataToDisplay.Gds, dataToDisplay.Pnr, dataToDisplay.BookDate, silent: false);
      StringBuilder sb = new StringBuilder();
      sb.Paragraph("Optimization is disabled due to extra baggage on pricing segments.");
      sb.Paragraph("Baggage:");
      // Groups entries by SegmentHash, so each segment gets one heading followed by one table
      // covering all of its passengers.
      IEnumerable<IGrouping<string, PassengerBaggage>> segmentBaggage = dataToDisplay.Baggage.GroupBy(x => x.SegmentHash);
      foreach (IGrouping<string, PassengerBaggage> grouping in segmentBaggage)
      {
        PassengerBaggage baggage0 = grouping.First();
        // The first entry of a group supplies the heading. A positive day and month give codes AB
        // and CD, day 5, month 3 → "ABCD 05" followed by Months[2]. Otherwise the raw hash is
        // shown.
        if (baggage0.DepartureDay > 0 && baggage0.DepartureMonth > 0)
          sb.ParagraphStart(indent: 1).Append(baggage0.DepartureCode).Append(baggage0.ArrivalCode).Append(' ')
            .Append($"{baggage0.DepartureDay:00}").Append(PassengerBaggage.Months[baggage0.DepartureMonth - 1]).ParagraphEnd();
        else
          sb.Paragraph(baggage0.SegmentHash);
        // The table has three empty column headers and is printed later without the under-header
        // line.
        TextTable tt = new TextTable(null, ["", "", ""]);
        foreach (PassengerBaggage baggage in grouping)
        {
          // The passenger is matched on PaxIndex with the tattoo comparer. If the booking returns
          // no passengers or none match, the raw PaxIndex fills the name column.
          GdsPassenger pax = book.GetPassengers(context)?.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, baggage.PaxIndex));
          if (baggage.ExtraBaggage == null) continue;
          foreach (ExtraBaggageAllowance extra in baggage.ExtraBaggage)
          {
            // Allowances with a null or empty piece list add no rows.
            if (extra.BaggagePieces == null || extra.BaggagePieces.Length == 0) continue;
            foreach (BaggagePiece piece in extra.BaggagePieces)
            {
              string type = piece.BagDescriptionType == null ? null : piece.BagDescriptionType.Value.ToHumanString(); 
              string value;
              // An Unknown restriction with a null or non-positive place count reads "no info",
              // and Zero reads "No baggage". Otherwise kilograms show MaxWeightKg with KG, and any
              // other measure shows NumberOfPlaces with PC, e.g. 2 places → "2PC".
              if (piece.Restriction == BaggagePieceRestriction.Unknown && !(piece.NumberOfPlaces > 0))
                value = "no info";
              else if (piece.Restriction == BaggagePieceRestriction.Zero)
                value = "No baggage";
              else
              {
                value = piece.MeasureType == BaggageMeasureType.Kilograms ? $"{piece.Restriction.MaxWeightKg}KG" : $"{piece.NumberOfPlaces}PC";
              }
              // A blank EMD number marks an allowance from a baggage request. Otherwise the EMD
              // number is appended to the value.
              if (string.IsNullOrWhiteSpace(extra.EmdNumber))
                value += " from baggage request";
              else
                value += " from EMD #" + extra.EmdNumber;
              tt.Add([pax?.FullName ?? baggage.PaxIndex, type, value]);
            }
          }
        }

        tt.PrintHtml(sb, drawUnderHeaderLine: false, tableIndent: 1);
      }

      sb.Paragraph("Pricing segments:");
      dataToDisplay.Segments.Print(dataToDisplay.Gds, sb, 1, asHtml: true);
      return sb.ToString();
      #pragma warning restore CS0612
    }

    public class Data
    {
      public GdsEnum Gds { get; set; }
      public string Pnr { get; set; }
      public DateTime BookDate { get; set; }
      public string Pcc { get; set; }
      public PassengerBaggage[] Baggage { get; set; }
      [Obsolete("Use Segments")]
      public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; set; }
      public FlightSegmentDescriptorVisualizer Segments { get; set; }
    }
  }
}
