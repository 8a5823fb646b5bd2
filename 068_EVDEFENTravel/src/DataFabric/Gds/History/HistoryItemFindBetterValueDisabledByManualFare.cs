/*
 * Records and renders a history event saying optimization was turned off because the booking was
 * priced manually. Record stores the booking key, the PCC and the pricing. ShowDetails appends the
 * pricing text only when a pricing was stored, formatting it against the booking reloaded by GDS,
 * PNR and book date.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledByManualFare : HistoryItemBase
  {
    private const int Id = 4059;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByManualFare()
      : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string pnr, DateTime bookDate, string pcc, IGdsPricing pricing)
    {
      FastRecord(context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = gdsSession.GDSType, 
        Pnr = pnr, 
        BookDate = bookDate, 
        Pcc = pcc,
        Pricing = pricing
      });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data dataToDisplay = GetData<Data>(historyEvent);
      // The title omits the PCC when the data is missing or Pcc is null.
      return dataToDisplay?.Pcc == null ? "Optimization is disabled" : $"Optimization is disabled for {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      // No stored pricing means no booking lookup, only the reason line.
      if (dataToDisplay.Pricing == null) return "Optimization is disabled due to manual pricing.";
      GdsBooking book = GdsBooking.GetBooking(context, dataToDisplay.Gds, dataToDisplay.Pnr, dataToDisplay.BookDate, silent: false);
      return $"Optimization is disabled due to manual pricing." + "\n" + dataToDisplay.Pricing.ToString(context, book);
    }

    public class Data
    {
      public GdsEnum Gds { get; set; }
      public string Pnr { get; set; }
      public DateTime BookDate { get; set; }
      public string Pcc { get; set; }
      public IGdsPricing Pricing { get; set; }
    }
  }
}
