/*
 * Provides the GDS session for the Travelport JSON air backend, resolving a backend shared by
 * every session and running bookings, tickets, EMDs and agency queues through per-call function
 * objects. The shared backend is looked up once by name and held through a static weak reference
 * guarded by a lock, so it is found again if it is collected. Committing a dirty session calls
 * AaaEmptyAsync, and commit-and-reread then fetches the PNR again and feeds the reply to
 * ReplyProcessor. Queue reads turn the agency queue response into placement ids and reject any
 * response whose shape differs from the single requested queue.
 */
using EVDEFEN.Travel.DataFabric;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.FareRule;
using BelbeRix;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.API.Internal;
using Serilog;
using static EVDEFEN.Travel.DataFabric.Gds.FareConstruction.ManualFareConstructionBuilderOptions;
using EVDEFEN.Travel.Processor;
using System.Collections.Generic;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function;
using System.Collections.Concurrent;
using MivoNix.Client;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using static EVDEFEN.Travel.Extensions.GdsFareRuleExtensions;
using System.Diagnostics;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Http.HttpClientLibrary.Middleware;
using System.Net.Http.Headers;





namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
  public partial class TravelportJsonAirSession : GdsSessionOptimization
  {
    /// <summary>
    /// Weak reference to the backend, shared across all sessions; volatile so the unlocked fast
    /// path in MyBackend reads the latest reference.
    /// </summary>
    private static volatile WeakReference<TravelportJsonAirBackend> _backendRef = null;


    public override GdsEnum GDSType { get { return GdsEnum.TravelportJsonAir; } }
    public TravelportJsonAirBackend Backend { get { return MyBackend; } }

    public static string DebugToken { get; set; }

    /// <summary>
    /// Double-checked lookup: a live target is returned without locking, otherwise the lock is
    /// taken and the reference is checked again so only one thread resolves and stores the backend.
    /// </summary>
    public static TravelportJsonAirBackend MyBackend
    {
      get
      {
        TravelportJsonAirBackend sqsBack;

        if (_backendRef != null)
        {
          TravelportJsonAirBackend sqsBack2;
          if (_backendRef.TryGetTarget(out sqsBack2))
            return sqsBack2;
        }

        lock (_backendLock)
        {
          if (_backendRef == null || !_backendRef.TryGetTarget(out sqsBack))
          {
            // First throws if no backend has this name (compared ignoring case); the as-cast
            // yields null when one exists but is of another type, which the next check turns into
            // an ApplicationException.
            sqsBack = ObjectFabric.Backends.First(b => string.Equals("GalileoNDC", b.Name, StringComparison.OrdinalIgnoreCase)) as TravelportJsonAirBackend;
            if (sqsBack == null)
              throw new ApplicationException("Cannot get backend with name \"GalileoNDC\"");

            // The first resolution creates the weak reference; later ones retarget it after the
            // previous backend was collected.
            if (_backendRef == null)
              _backendRef = new WeakReference<TravelportJsonAirBackend>(sqsBack);
            else
              _backendRef.SetTarget(sqsBack);
          }
        }
        return sqsBack;
      }
    }
    public override bool IsGlobalDryRun
    {
      get
      {
        // Read from settings on every access rather than cached.
        return TravelportJsonAirSettings.GdsDryRunTPJsonAir;
      }
    }



    public override string MineSignature => null;

    public override TimeSpan MaxPoolTtl => TimeSpan.Zero;
    public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);
   
    public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => true;



    public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;




    public override string GenerateMessageId()
    {
      // Combines the UTC time down to seven fractional-second digits with the GDS type name and
      // the current PCC in parentheses.
      return $"mid:{DateTime.UtcNow:yyyyMMdd-HHmmss-fffffff}@{GDSType.ToString()}({CurrentPCC})";
    }

    protected override bool CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType)
    {
      return false;
    }

    protected override bool CheckPccSyntax(string pcc)
    {
      // Trimmed before measuring, so " AB1C " passes with length 4, while null, blank or "AB1"
      // fail.
      string e = pcc?.Trim();
      return !string.IsNullOrEmpty(e) && e.Length == 4;
    }

    protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
    {
      return new TravelportJsonAirSessionData(conversationId, initialPcc, contextId);
    }

    protected override Task OnAfterErrorAsync(DataContext context, string lastCommand)
    {
      Log.ForContext<TravelportJsonAirSession>().Debug("{Command} completed with error. Error:{Error}", LastCommand, LastCommandError);
      return Task.CompletedTask;
    }

    protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
    {
      Log.ForContext<TravelportJsonAirSession>().Verbose("{Command} successfully completed. ", lastCommand);
    }

    protected override async Task<bool> OnClearDataAsync(DataContext context)
    {
      // A session with no backend changes has nothing to clear and reports success at once.
      if (!IsDirty) // No changes on backend yet
      {
        return true;
      }

      if (!string.IsNullOrWhiteSpace(CurrentPNR))
      {
        Log.ForContext<TravelportJsonAirSession>().Error("NotImplemented OnClearDataAsync called for PNR {}", CurrentPNR);
      }
      return true;
    }

    protected override GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
    {
      // Blocking wrapper over the async version, run with no cancellation token.
      return AsyncHelpers.RunSync(() => OnCommitAndRereadAsync(context, book, default));
    }

    protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
      var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);

      // Reread happens only after a successful commit; otherwise the commit result is returned
      // unchanged.
      if (commitResult.OK)
      {
        FenvaTo.RestClient.Models.ReservationResponseWrapper reply;
        // Without a full AAA the reply comes from GetBookResponseByPnrAsync and is cast with as,
        // so a reply of another type becomes null before processing.
        if (!IsAAAFull)
        {
          reply = await GetBookResponseByPnrAsync(context, book.PNR, ct) as FenvaTo.RestClient.Models.ReservationResponseWrapper;
        }
        else
        {
          reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
        }
        // WasReread is set from whether processing the reply produced a filled booking object.
        commitResult.WasReread = (await ReplyProcessor.ProcessBookReplyAsync(book, this, reply, context, GdsBookingPartEnum.All, ct).ConfigureAwait(false)).FilledObject != null;
      }

      return commitResult;
    }

    protected override async Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
    {
      // In dry-run mode nothing is sent and the result carries the message text instead of success
      // flags.
      if (context.IsDryRun)
      {
        Log.ForContext<TravelportJsonAirSession>().Warning("Test mode. Cannot make OnCommitChangesAsync");
        return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult("Test mode. Cannot make OnCommitChangesAsync");
      }

      if (IsDirty)
      {
        bool isReallyCommitted = true;
        
        // AaaEmptyAsync runs before the result is built, so the commit flags are reported only
        // after it completes.
        if (isReallyCommitted)
          await AaaEmptyAsync(context).ConfigureAwait(false);

        return new GdsFunctionResult(
          opCompletedOk: isReallyCommitted,
          wasCommitted: isReallyCommitted,
          wasReallyCommitted: isReallyCommitted
          );
      }

      // A clean session returns a result built from true, false, false, unlike the dirty branch
      // where all three flags are true.
      return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(true, false, false);
    }

    protected override Task<bool> OnCreateSessionAsync(DataContext context,  CancellationToken ct)
    {
      Log.ForContext<TravelportJsonAirSession>().Debug("OnCreateSessionAsync");
      return Task.FromResult(true);
    }

    protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
    {
      // Returns two fixed entries, queues 1 and 7, each with count 0, without calling the backend.
      GdsQueueInfoCounter[] queues = new []
      {
        new GdsQueueInfoCounter(GdsEnum.TravelportJsonAir, pcc, 1, "Queue #1", 0),
        new GdsQueueInfoCounter(GdsEnum.TravelportJsonAir, pcc, 7, "Queue #7", 0),
      };

      return queues;
    }

    protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct)
    {
      return await GetBookingAsync(context, pnr, ct).ConfigureAwait(false);
    }
    
    
    private async Task<object> GetBookingAsync(DataContext context, string pnr, CancellationToken ct)
    {
      var func = new AirGetBookingFunction(this);
      FenvaTo.RestClient.Models.ReservationResponseWrapper answer = (await func.GetBookingAsync(context, pnr, ct).ConfigureAwait(false));
      return answer;
    }
    
      
      
      


    /// <summary>
    /// Any non-null PNR, including an empty string, selects the by-PNR lookup, and pnrUsed tells
    /// the caller which path answered.
    /// </summary>
    public async Task<(FenvaTo.RestClient.Models.TicketListResponseWrapper response, bool pnrUsed)> GetTicketAsync(DataContext context, string ticketNo, string pnr, CancellationToken ct)
    {
      if (pnr != null)
      {
        var funcWithPnr = new AirGetTicketByPnrFunction(this);
        FenvaTo.RestClient.Models.TicketListResponseWrapper response = 
          await funcWithPnr.GetTicketByPnrAsync(context, pnr, ticketNo, ct).ConfigureAwait(false);
        return (response, true);
      }
      else
      {
        var func = new AirGetTicketFunction(this);
        FenvaTo.RestClient.Models.TicketListResponseWrapper response = 
          await func.GetTicketAsync(context, ticketNo, ct).ConfigureAwait(false);
        return (response, false);
      }
    }

    public async Task<(FenvaTo.RestClient.Models.TicketListResponseWrapper response, bool pnrUsed)> FlxGetEmdImageAsync(DataContext context, string emdNumber, string pnr, CancellationToken cancellationToken)
    {
      FenvaTo.RestClient.Models.TicketListResponseWrapper response;
      
      // Call the EMD function with PNR as an argument
      if (pnr != null)
      {
        // With a PNR, the plain ticket lookup is tried first; only a null response falls back to
        // the PNR-scoped lookup, and pnrUsed is true only then.
        var func = new AirGetTicketFunction(this);
        response = await func.GetTicketAsync(context, emdNumber, cancellationToken).ConfigureAwait(false);
        
        if (response != null) return (response, false);

        var funcWithPnr = new AirGetTicketByPnrFunction(this);
        response = 
          await funcWithPnr.GetTicketByPnrAsync(context, pnr, emdNumber, cancellationToken).ConfigureAwait(false);
        return (response, true);
      }

      // Call the EMD function without a PNR argument
      var funcWithoutPnr = new AirGetTicketFunction(this);
      response = await funcWithoutPnr.GetTicketAsync(context, emdNumber, cancellationToken).ConfigureAwait(false);

      return (response, false);
    }

    protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
    {
      // These parameters are discarded; only PCC, queue number and category go to the queue list
      // call.
      _ = dateRange;
      _ = allPnrs;

      var func = new AirQueueListFunction(this);
      FunctionResultEx<FenvaTo.RestClient.Models.AgencyQueueResponseWrapper> answer = 
        (await func.GetQueueListAsync(context, pcc, queueNumber, categoryNumber, ct).ConfigureAwait(false));

      // A missing answer yields null rather than an empty array, so callers must handle both.
      if (answer == null || answer.Answer == null) return null;

      if (answer.ErrorResponse != null)
      {
        // An error response lacking Result.Error throws; an empty error list is treated as no
        // error and processing continues.
        var tpErrors = answer.ErrorResponse.Result?.Error ??
                       throw new ApplicationException($"ErrorResponse without Result.Error when requesting for Queue #{queueNumber} of PCC {pcc}");
        
        if (tpErrors?.Count > 0) // If no errors no problem
        {
          // Exactly one error with status 200, source "1G" and source code "4484" is accepted as
          // an empty queue; any other error set throws.
          if (tpErrors.Count == 1 && tpErrors[0] is ErrorDetail { StatusCode: 200, SourceID: "1G" } tpErrorDetail 
                                  && tpErrorDetail.SourceCode == "4484")
          {
            return Array.Empty<GdsQueuePlacementId>();
          }

          throw new ApplicationException($"Error when requesting Queue #{queueNumber} of PCC {pcc}");
        }
      }

      AgencyQueueDetail tpAgencyQueue = answer.Answer.AgencyQueueResponse?.AgencyQueue ??
        throw new ApplicationException($"No AgencyQueueResponse.AgencyQueue for Queue #{queueNumber} of PCC {pcc}");
      List<Queue> tpQueue = tpAgencyQueue.Queue ??
        throw new ApplicationException($"No AgencyQueueResponse.Queue for Queue #{queueNumber} of PCC {pcc}");
      // The response must echo exactly one queue whose number and PCC override equal the request
      // (ordinal string match), otherwise it is rejected.
      if (tpQueue.Count != 1 || tpQueue[0].Value != queueNumber || tpQueue[0].PccOverride != pcc)
        throw new ApplicationException($"Exactly one AgencyQueueResponse.Queue array element expected for Queue #{queueNumber} of PCC {pcc}");
      List<QueueList> tpQueueList = tpAgencyQueue.QueueList ?? 
        throw new ApplicationException($"No AgencyQueueResponse.QueueList for Queue #{queueNumber} of PCC {pcc}");

      List<GdsQueuePlacementId> queuePlacementIdList = new List<GdsQueuePlacementId>();

      // Every list item must carry a locator value; one missing value throws and discards the
      // whole result. For example, queue 7 of PCC AB1C with three items gives three ids, each with
      // AB1C, 7 and the requested category.
      foreach (var tpQItem in tpQueueList)
      {
        string pnr = tpQItem.Locator?.Value ?? 
          throw new ApplicationException($"No AgencyQueueResponse.QueueList item Locator value in the Queue #{queueNumber} of PCC {pcc}");

        GdsQueuePlacementId gdsQPId = new GdsQueuePlacementId(pnr, pcc, queueNumber, categoryNumber);
        queuePlacementIdList.Add(gdsQPId);
      }

      return queuePlacementIdList.ToArray();
    }
  }
}
