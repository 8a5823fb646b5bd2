/*
 * Records and renders an info event saying that a start step enforced an issuing carrier in place
 * of the previous one. RecordAsync stores the pricing, the previous carrier, the segment count and
 * the booking passengers. ShowTitle and ShowDetails read these back. CleanupPersonalDataAsync
 * rewrites the stored passenger names when personal data is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
  public class HistoryItemStartStepEnforceIssuingCarrier : HistoryItemStepBase
  {
    public class Data : DataBase
    {
      [JsonProperty]
      public GdsEnum Gds { get; set; }
      [JsonProperty]
      public string PreviousCarrier { get; set; }

      [JsonProperty] public GdsPricing Pricing { get; set; }
      /// <summary>
      /// Older events may carry segments here. When this array is present, ShowDetails uses its
      /// length instead of NumberOfFlightSegments.
      /// </summary>
      [Obsolete][JsonProperty] public GdsFlightSegment[] FlightSegments { get; set; }
      [JsonProperty] public int NumberOfFlightSegments { get; set; }
      [JsonProperty] public GdsPassenger[] BookPaxes { get; set; }
    }

    private const int Id = 1301 + 1710; // HistoryItemStartStepEnforceIssuingCarrier 
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    public HistoryItemStartStepEnforceIssuingCarrier() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, string previousCarrier, GdsPricing pricing, int numberOfFlightSegments, GdsPassenger[] bookPaxes, CancellationToken ct)
    {
      var data = new Data()
      {
        StepId = step.Id,
        Gds = gdsSession.GDSType,
        PreviousCarrier = previousCarrier,
        Pricing = pricing,
        NumberOfFlightSegments = numberOfFlightSegments,
        BookPaxes = bookPaxes
      };
      return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data == null)
      {
        return "Enforce the issuing carrier.";
      }
      // The enforced carrier comes from the stored pricing, and the replaced carrier comes from
      // PreviousCarrier.
      return $"Enforce the issuing carrier {data.Pricing.EnforcedCarrier} instead of {data.PreviousCarrier}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      // For the segment count, an event that holds three FlightSegments uses 3, and an event
      // without them uses NumberOfFlightSegments. Null data gives null details.
      return data?.Pricing.ToString(context, data.Gds, data.FlightSegments?.Length ?? data.NumberOfFlightSegments, data.BookPaxes);
    }

    public override Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
      // This works on the object held by historyEvent.Data, so the passenger edits below are made
      // on the data that SaveAsync is then called for.
      Data data = historyEvent.Data as Data;
      if (data == null) return Task.FromResult(false);

      foreach (GdsPassenger pax in data.BookPaxes)
      {
        // A passenger matches a destroyed record when both the old first name and the old last
        // name are equal under PaxNamesComparer.Default. The first match wins.
        DestroyedPaxData destroyedPaxData = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));
        if (destroyedPaxData != null)
        {
          pax.LastName = destroyedPaxData.LastName;
          pax.FirstName = destroyedPaxData.FirstName;
          pax.MiddleName = null;
          pax.PrintName = destroyedPaxData.PrintName;
          pax.PersonInfo = null;
        }
        else
        {
          // With no matching record, the names are replaced by fixed placeholder text, so no
          // original name is left on the passenger.
          pax.LastName = "Passenger";
          pax.FirstName = null;
          pax.MiddleName = null;
          pax.PrintName = "Passenger data removed";
          pax.PersonInfo = null;
        }
      }

      // The save is called whenever the data was readable, even when no passenger matched a
      // destroyed record.
      return historyEvent.SaveAsync(context, false, ct);
    }
  }
}
