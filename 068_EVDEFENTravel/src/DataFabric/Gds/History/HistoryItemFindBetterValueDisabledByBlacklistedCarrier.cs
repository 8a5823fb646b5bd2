/*
 * Records and renders a history event saying optimization was turned off because a carrier is
 * banned in a PCC's settings. Record stores the GDS and PCC with exactly one of two things: a bare
 * carrier code for a ban with no end, or a ban visualizer for a time-limited ban. Both detail
 * renderers print the visualizer when it is present. Otherwise they build a sentence from the
 * code.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledByBlacklistedCarrier : HistoryItemBase
  {
    private const int Id = 4004;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByBlacklistedCarrier()
      : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, CarrierOptimizationBan ban, string pcc)
    {
      #pragma warning disable CS0612
      // A BanEndUtc equal to DateTime.MaxValue marks an open-ended ban, which sets Code and leaves
      // Ban null. Any other end date sets Ban and leaves Code null.
      FastRecord(context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = gdsSession.GDSType,
        Code = ban.BanEndUtc == DateTime.MaxValue ? ban.CarrierCode : null,
        Ban = ban.BanEndUtc == DateTime.MaxValue ? null : BanVisualizer.Create(ban),
        Pcc = pcc
      });
      #pragma warning restore CS0612
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data dataToDisplay = GetData<Data>(historyEvent);
      // With no stored data the title drops the PCC part. PccName supplies the GDS-specific label
      // placed before the PCC value.
      return dataToDisplay == null ? "Optimization is disabled" : $"Optimization is disabled for {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      if (dataToDisplay.Ban != null)
      {
        StringBuilder sb = new StringBuilder();
        dataToDisplay.Ban.Print(context, dataToDisplay.Gds, sb);
        return sb.ToString();
      }
      // Returns null when neither a ban visualizer nor a non-blank code was stored.
      return !string.IsNullOrWhiteSpace(dataToDisplay.Code) ? $"Optimization is disabled due to carrier code {dataToDisplay.Code} is blacklisted in {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc} settings." : null;
      #pragma warning restore CS0612
    }

    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      #pragma warning disable CS0612
      Data dataToDisplay = GetData<Data>(historyEvent);
      if (dataToDisplay == null) return null;
      if (dataToDisplay.Ban != null)
      {
        StringBuilder sb = new StringBuilder();
        dataToDisplay.Ban.PrintHtml(context, dataToDisplay.Gds, sb);
        return sb.ToString();
      }
      // Same sentence as the text form, wrapped in a div element.
      return !string.IsNullOrWhiteSpace(dataToDisplay.Code) ? $"<div>Optimization is disabled due to carrier code {dataToDisplay.Code} is blacklisted in {GdsSession.PccName(dataToDisplay.Gds)} {dataToDisplay.Pcc} settings.</div>"  : null;
      #pragma warning restore CS0612
    }

    public class Data
    {
      public GdsEnum Gds { get; set; }
      public string Code { get; set; }
      public string Pcc { get; set; }
      public BanVisualizer Ban { get; set; }
    }
  }
}
