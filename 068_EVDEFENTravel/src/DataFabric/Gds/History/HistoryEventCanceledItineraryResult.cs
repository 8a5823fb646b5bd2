/*
 * Saves the GDS's raw cryptic response after itinerary segments are deleted, as an Info history
 * item with id 4213. Record stores the GDS type and the response text. ShowDetails reads them back
 * when the event is displayed.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryEventCanceledItineraryResult : HistoryItemBase
  {
    private const int Id = 4213;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// The payload that Record stores and ShowDetails reads back with GetData; the property names
    /// are what get persisted.
    /// </summary>
    public class Data
    {
      public GdsEnum Gds { get; set; }
      public string CrypticResponse { get; set; }
    }

    public HistoryEventCanceledItineraryResult() : base( Id, ItemClass, SpecialIndicatorEnum.None )
    {
    }

    public static void Record( DataContext context, GdsSession gdsSession, string response )
    {
      FastRecord( context, Id, ItemClass, gdsSession, new Data()
      {
        Gds = gdsSession.GDSType,
        CrypticResponse = response,
      });
    }

    public override string ShowTitle( DataContext context, HistoryEvent historyEvent )
    {
      return "Result after deleting segments";
    }

    public override string ShowDetails( DataContext context, HistoryEvent historyEvent )
    {
      Data details = GetData<Data>( historyEvent );
      // Returns null when the event holds no readable payload, so no details text is shown.
      if( details == null )
        return null;

      return "Result of itinerary:\n" + details.CrypticResponse;
    }
  }
}
