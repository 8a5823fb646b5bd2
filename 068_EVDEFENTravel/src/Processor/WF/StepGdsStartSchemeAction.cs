/*
 * Defines a workflow step that starts processing of the current item, or of bookings related to
 * it, under one or more other schemes. At run time OnMakeActionStepAsync either hands each
 * selected scheme GUID to a StartGdsSchemeAction, or, when RelatedPnrs is set, finds other
 * GdsBooking records that share the main booking's back-office id and creates or reschedules their
 * scheme instances directly. The public properties are stored step settings that both paths and
 * OnCheckAsync read. BuildTitle and CreateTitle turn the selected schemes into a display title,
 * and OnCheckAsync validates the settings against the type of the scheme that owns the step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using MivoNix.Common;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.WF.EmdProcessing;
using EVDEFEN.Travel.Processor.WF.TicketProcessing;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Travel.Processor.WF
{
  public class StepGdsStartSchemeAction : ActionStep
  {
    #region constructors

    /// <summary>
    /// New steps default to restarting completed instances and to a 15-second start delay; both
    /// values feed StartGdsSchemeAction as well as the related-PNR rescheduling.
    /// </summary>
    public StepGdsStartSchemeAction() : base(Log.ForContext<StepGdsStartSchemeAction>())
    {
      RestartCompleted = true;
      StartDelay = TimeSpan.FromSeconds(15);
    }

    #endregion constructors

    #region properties

    /// <summary>
    /// Target schemes; an empty array means none is selected, which OnCheckAsync reports as an
    /// error. It is written to JSON even when empty.
    /// </summary>
    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public Guid[] SchemeGuids { get; set; } = Array.Empty<Guid>();

    /// <summary>
    /// Use to set a single scheme guid.
    /// </summary>
    /// <remarks>
    /// Shall not be used because it is considered obsolete. It remains for backward compatibility.
    /// </remarks>
    [DataMember]
    [Obsolete("Use SchemeGuids instead"), JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
    public Guid? SchemeGuid
    {
      // Always reads as null, so with DefaultValueHandling.Ignore the JSON serializer never writes
      // this property; setting it is the only way it affects the step.
      get => default;
      set
      {
        // A null value is ignored, so it cannot clear SchemeGuids; any value replaces the whole
        // array with a one-element array.
        if (value.HasValue)
          SchemeGuids = new[] { value.Value };
      }
    }

    /// <summary>
    /// In the related-PNR path, an existing instance that already has a next run time is
    /// rescheduled only when this is true.
    /// </summary>
    [DataMember]
    [Similar]
    [Display(ResourceType = typeof(GlobalStrings), Name = "StepStartSchemeAction_WakeupImmediately")]
    public bool WakeupImmediately { get; set; }

    /// <summary>
    /// In the related-PNR path, false makes the step stop when an existing instance has no next run
    /// time.
    /// </summary>
    [DataMember]
    [Similar]
    [Display(ResourceType = typeof(GlobalStrings), Name = "StepStartSchemeAction_RestartCompleted")]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public bool RestartCompleted { get; set; }

    /// <summary>
    /// Used as the first-run delay of newly created related instances and as the delay for
    /// rescheduling existing ones; zero means an immediate run is tried first.
    /// </summary>
    [DataMember]
    [Similar]
    public TimeSpan StartDelay { get; set; }

    /// <summary>
    /// Passed to StartGdsSchemeAction and checked by OnCheckAsync only when the owning scheme
    /// processes bookings and the target processes tickets; the related-PNR path does not read it.
    /// </summary>
    [DataMember]
    [Similar]
    public TicketFilter? TicketFilter { get; set; }

    /// <summary>
    /// Passed to StartGdsSchemeAction and checked by OnCheckAsync only for booking-to-EMD starts;
    /// the related-PNR path does not read it.
    /// </summary>
    [DataMember]
    [Similar]
    public EmdFilter? EmdFilter { get; set; }

    /// <summary>
    /// Switches OnMakeActionStepAsync from starting the schemes for the current item to starting
    /// them for other bookings with the same back-office id.
    /// </summary>
    [DataMember]
    [Similar]
    public bool RelatedPnrs { get; set; }

    #endregion properties

    #region processing methods
    
    /// <summary>
    /// The ticket filter's conditions win; the EMD filter's are returned only when the ticket
    /// filter is absent or yields null, so the two sets are never merged.
    /// </summary>
    public override IEnumerable<ICondition>? GetConditions()
    {
      IEnumerable<ICondition>? conditions = TicketFilter?.GetPlainConditions();
      return conditions ?? EmdFilter?.GetPlainConditions();
    }

    public override void BuildTitle(DataContext context, string? schemeTypeName = null)
    {
      if (SchemeGuids.Length != 0)
      {
        // Only GUIDs that resolve to an enabled or last activated scheme are named; if none
        // resolve, the generic display name below is used.
        Scheme[] schemes = SchemeGuids.Select(x => Scheme.GetEnabledOrLastActivated(x, context)).OfType<Scheme>().ToArray();
        if (schemes.Length != 0)
        {
          StringBuilder sb = CreateTitle(schemes, 250);
          // If the first build exceeds 250 characters, it is rebuilt with a per-name limit that
          // shares about 230 characters among the schemes, floored at 20, minus 3. For example, 3
          // schemes give max(20, 76) - 3 = 73, and 20 schemes give max(20, 11) - 3 = 17.
          if (sb.Length > 250)
            sb = CreateTitle(schemes, Math.Max(20, 230 / schemes.Length) - 3);
          Title = sb.ToString();
          return;
        }
      }

      Title = GlobalStrings.StartSchemeAction_DisplayName;
    }

    public override bool HasProperties => true;

    public override string Description => "Starts reservation processing according to a different scheme.";

    public override Task<bool> IsUseSchemeAsync(DataContext context, Guid schemeGuid, CancellationToken ct)
    {
      return Task.FromResult(SchemeGuids.Length != 0 && SchemeGuids.Any(x => x == schemeGuid));
    }
    
    /// <summary>
    /// Returns Exits[0] when the step has done its work, or null after a child action returned no
    /// link or the instance was made fatal.
    /// </summary>
    protected override async Task<StepLink?> OnMakeActionStepAsync(SchemeInstance instance, DataContext context, CancellationToken ct)
    { 
      IPersistentObject? mainItem = await instance.GetMainItemAsync(context, ct).ConfigureAwait(false);
      // Without a main item nothing can be started, so the history records the supported main
      // types and the instance is marked fatal.
      if (mainItem == null)
      {
        HistoryEvent historyEvent = await HistoryItemActionStepNoMainItem.RecordAsync(context, this, null, SupportedMainTypes, ct).ConfigureAwait(false);
        await instance.FatalAsync(context, Title, "No main item.", historyEvent).ConfigureAwait(false);
        return null;
      }

      if (!RelatedPnrs)
      {
        // Each scheme runs in its own child DataContext, disposed after its action; the first
        // action that returns no step link ends the step with null, leaving later schemes
        // unstarted. With no GUIDs the loop does nothing and the step exits normally.
        foreach (Guid schemeGuid in SchemeGuids)
        {
          await using var schemeContext = new DataContext(context);
          StartGdsSchemeAction action = new StartGdsSchemeAction(schemeGuid, WakeupImmediately, RestartCompleted, StartDelay, TicketFilter, EmdFilter);
          var stepLink = await RunActionAsync(schemeContext, action, instance, ct).ConfigureAwait(false);
          if (stepLink == null)
            return null;
        }

        return Exits[0];
      }

      // Related-PNR mode needs a booking as main item; a ticket or EMD main item makes the
      // instance fatal.
      var book = mainItem as GdsBooking;
      if (book == null)
      {
        await instance.FatalAsync(context, Title, "No reservation to process related PNRs. Wrong scheme type?", null).ConfigureAwait(false);
        return null;
      }

      // Without a back-office id there is nothing to match related bookings on, so this is only
      // recorded and the step exits normally.
      if (string.IsNullOrWhiteSpace(book.BackofficeId?.Id))
      {
        await HistoryItemStartSchemeNoBackofficeId.RecordAsync(context, ct).ConfigureAwait(false);
        return Exits[0];
      }

      Scheme? myScheme = await instance.GetSchemeAsync(context, ct).ConfigureAwait(false);
      // All lookups and writes for related bookings go through this one child context.
      await using var additionalContext = new DataContext(context);

      // Related bookings share the back-office id; the main booking itself is excluded by its Id.
      GdsBooking[] otherBookings = (await GdsBooking.FindByBackofficeIdAsync(additionalContext, book.BackofficeId, ct).ConfigureAwait(false)).Where(x => x.Id != book.Id).ToArray();
      if (otherBookings.Length == 0)
      {
        await HistoryItemStartSchemeNoRelatedPnrs.RecordAsync(additionalContext, ct).ConfigureAwait(false);
        return Exits[0];
      }

      // Short id of the main booking, used in history and run-request texts.
      string? sourceItemShortId = ObjectFabric.ParseFullId(book.FullId, out Type _, out string _);
      foreach (GdsBooking? otherBooking in otherBookings)
      {
        // Existing instances of this booking, matched per scheme GUID below.
        IList<SchemeInstance> otherInstances = await SchemeInstance.FindAsync(additionalContext, otherBooking.FullId, ct).ConfigureAwait(false);
        foreach (Guid schemeGuid in SchemeGuids)
        {
          // A scheme that cannot be resolved is recorded and skipped for this booking only.
          Scheme? otherScheme = await Scheme.GetEnabledOrLastActivatedAsync(schemeGuid, additionalContext, ct).ConfigureAwait(false);
          if (otherScheme == null)
          {
            await HistoryItemStartSchemeNoScheme.RecordAsync(additionalContext, Title, schemeGuid, ct).ConfigureAwait(false);
            continue;
          }
          
          // A GDS scheme bound to a different GDS type than the booking is skipped without a
          // history entry.
          if (otherScheme.SchemeType is GdsSchemeType gt && gt.GdsType != otherBooking.GdsType)
            continue;

          SchemeInstance? otherSchemeInstance = otherInstances?.FirstOrDefault(x => x.SchemeId == schemeGuid);
          if (otherSchemeInstance == null)
          {
            _logger.Debug("Creating new instance for {BookId} on scheme {SchemeName}", otherBooking.Id, otherScheme.Name);
            // A new instance gets StartDelay and a queue priority one level above the scheme's; it
            // is saved and then recorded both as created by this instance and as another scheme's
            // instance.
            otherSchemeInstance = new SchemeInstance(otherScheme, otherBooking.FullId, StartDelay, true, otherScheme.QueuePriority.OneLevelUp());
            await otherSchemeInstance.SaveAsync(additionalContext, false, ct).ConfigureAwait(false);
            HistoryItemCreateSchemeInstance.Event(additionalContext, otherSchemeInstance, otherScheme, instance, "Launch triggered by processing of '" + sourceItemShortId + "'.");
            await HistoryItemCreateOtherSchemeInstance.RecordAsync(additionalContext, otherSchemeInstance, otherScheme, ct).ConfigureAwait(false);
          }
          else
          {
            _logger.Debug("Instance for {BookId} already exists on scheme {SchemeName}. State: {State} NextRun: {NextRun}",
              otherBooking.Id, otherScheme.Name, otherSchemeInstance.State, otherSchemeInstance.NextRun?.ToString("yyyy-MM-dd HH:mm") ?? "null");

            WorkItemStateEnum instanceCurrentState = otherSchemeInstance.State;

            // An instance due within 60 seconds of UtcNow is left alone; this includes a NextRun
            // already in the past, since the difference is then negative. For example, NextRun 30
            // seconds ahead gives 30 < 60 and is skipped.
            if (otherSchemeInstance.NextRun is { } nextRun && nextRun.Subtract(DateTime.UtcNow).TotalSeconds < 60)
            {
              await HistoryItemRequestImmediateRunAlreadyScheduled.RecordAsync(additionalContext, otherSchemeInstance, instanceCurrentState, ct).ConfigureAwait(false);
              continue;
            }

            // Only these five states allow a start. Any other state, like the two checks below,
            // returns Exits[0] at once, so the remaining schemes and bookings are not handled.
            if (instanceCurrentState != WorkItemStateEnum.ReadyForProcessing &&
                instanceCurrentState != WorkItemStateEnum.Completed &&
                instanceCurrentState != WorkItemStateEnum.QueryingResult &&
                instanceCurrentState != WorkItemStateEnum.PausedDueToError &&
                instanceCurrentState != WorkItemStateEnum.Paused)
            {
              await HistoryItemRequestImmediateRunProblem.RecordAsync(context, otherSchemeInstance, instanceCurrentState, "The current state does not allow startup.", ct).ConfigureAwait(false);
              return Exits[0];
            }

            // An already scheduled run is moved only when WakeupImmediately is set.
            if (otherSchemeInstance.NextRun != null && !WakeupImmediately)
            {
              await HistoryItemRequestImmediateRunProblem.RecordAsync(context, otherSchemeInstance, instanceCurrentState, "The next processing time is already scheduled and there is no requirement for an immediate processing start.", ct).ConfigureAwait(false);
              return Exits[0];
            }

            // No next run time is treated as completed processing, which needs RestartCompleted to
            // start again.
            if (!RestartCompleted && otherSchemeInstance.NextRun == null)
            {
              await HistoryItemRequestImmediateRunProblem.RecordAsync(context, otherSchemeInstance, instanceCurrentState, "Processing has already completed and there is no requirement to restart.", ct).ConfigureAwait(false);
              return Exits[0];
            }

            TimeSpan delay = StartDelay;
            AsyncMethodResult? requestResult = null;
            // With a zero delay an immediate run is requested first, at a priority one level above
            // the scheme's.
            if (delay == TimeSpan.Zero) // try to run now
            {
              requestResult = await otherSchemeInstance.RequestRunNowAsync(additionalContext, myScheme?.Name ?? "Processing of " + sourceItemShortId, Title, ct, true, false, otherScheme.QueuePriority.OneLevelUp()).ConfigureAwait(false);
            }

            // Falls back to a scheduled run when no immediate run was tried or it failed; a zero
            // delay becomes 10 seconds here. For example, StartDelay 0 with a failed run-now
            // schedules now + 10 s, while StartDelay 15 s schedules now + 15 s directly.
            if (requestResult == null || !requestResult.IsOk)
            {
              if (delay == TimeSpan.Zero)
                delay = TimeSpan.FromSeconds(10);
              requestResult = await otherSchemeInstance.RequestRunLaterAsync(additionalContext, myScheme?.Name ?? "Processing of " + sourceItemShortId, Title, DateTime.UtcNow.Add(delay), ct).ConfigureAwait(false);
            }

            // The instance is saved only after a successful request; a failed request or save is
            // recorded with the request's message, which may be null.
            if (requestResult is { IsOk: true } && await otherSchemeInstance.SaveAsync(additionalContext, false, ct).ConfigureAwait(false))
            {
              await HistoryItemRequestImmediateRunOtherSchemeInstance.RecordAsync(additionalContext, otherSchemeInstance, delay, ct).ConfigureAwait(false);
            }
            else
            {
              await HistoryItemRequestImmediateRunProblem.RecordAsync(additionalContext, otherSchemeInstance, instanceCurrentState, requestResult?.Message, ct).ConfigureAwait(false);
            }
          }
        }
      }

      return Exits[0];
    }
    #endregion processing methods

    #region private methods
    
    /// <summary>
    /// Builds "Process ... by scheme(s): " followed by the quoted names, comma separated, each
    /// passed through Truncate with the given limit; the plural s is added for more than one
    /// scheme.
    /// </summary>
    private StringBuilder CreateTitle(Scheme[] schemes, int truncate)
    {
      StringBuilder sb = new StringBuilder("Process ");
      if (RelatedPnrs)
        sb.Append(" related PNRs ");
      sb.Append(" by scheme");
      if (schemes.Length > 1)
        sb.Append('s');
      sb.Append(": ");
      bool first = false;
      foreach (Scheme scheme in schemes)
      {
        if (first)
          sb.Append(", ");
        else
          first = true;
        sb.Append('\'').Append(scheme.Name.Truncate(truncate, true)).Append('\'');
      }

      return sb;
    }

    /// <summary>
    /// Defines which data type is supported as a main item.
    /// </summary>
    private static Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };
    
    /// <summary>
    /// Stops at the first empty selection, wrong related-PNR use, unresolvable scheme or
    /// non-booking target in related mode; compatibility and filter errors are added without
    /// stopping.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      // A list made only of empty GUIDs counts as no selection.
      if (SchemeGuids.Length == 0 || SchemeGuids.All(x => x == Guid.Empty))
      {
        Error.AddError("Need to select scheme");
        return;
      }

      // Scheme is the scheme this step belongs to; related mode needs it to process bookings.
      if (RelatedPnrs && Scheme.SchemeType.MainItemType != typeof(GdsBooking))
      {
        Error.AddError("The \"related PNRs\" option can only be used on a PNR processing scheme.");
        return;
      }

      foreach (Guid schemeGuid in SchemeGuids)
      {
        // If the first lookup fails, a second lookup with the flag set to false tells a scheme
        // that is still found, reported as deleted, from an identifier that is not found at all.
        Scheme? startingScheme = await Scheme.GetAsync(schemeGuid.ToString(), context, true, ct).ConfigureAwait(false);
        if (startingScheme == null)
        {
          startingScheme = await Scheme.GetAsync(schemeGuid.ToString(), context, false, ct).ConfigureAwait(false);
          Error.AddError(startingScheme != null ? $"The scheme \"{startingScheme.Name}\" was deleted." : $"The scheme with the given identifier ({schemeGuid}) was not found.");
          return;
        }

        if (RelatedPnrs && startingScheme.SchemeType.MainItemType != typeof(GdsBooking))
        {
          Error.AddError($"The scheme \"{startingScheme.Name}\" is not for PNR processing. You selected \"related PNRs\" processing.");
          return;
        }

        // The target must be able to process the owning scheme's main item, or the pair must be
        // booking with ticket or booking with EMD in either direction.
        if (!startingScheme.SchemeType.CanProcessMainItemFrom(Scheme.SchemeType) &&
            !(startingScheme.SchemeType.MainItemType == typeof(GdsBooking) && Scheme.SchemeType.MainItemType == typeof(GdsTicket)) &&
            !(startingScheme.SchemeType.MainItemType == typeof(GdsTicket) && Scheme.SchemeType.MainItemType == typeof(GdsBooking)) &&
            !startingScheme.SchemeType.CanProcessMainItemFrom(Scheme.SchemeType) &&
            !(startingScheme.SchemeType.MainItemType == typeof(GdsBooking) && Scheme.SchemeType.MainItemType == typeof(GdsEmd)) &&
            !(startingScheme.SchemeType.MainItemType == typeof(GdsEmd) && Scheme.SchemeType.MainItemType == typeof(GdsBooking)))
        {
          Error.AddError($"The scheme \"{startingScheme.Name}\" cannot process item from this scheme.");
        }
        // Filters are checked only for booking-to-ticket and booking-to-EMD starts; their errors
        // are attached as inner errors.
        if (Scheme.SchemeType.MainItemType == typeof(GdsBooking) && startingScheme.SchemeType.MainItemType == typeof(GdsTicket))
        {
          if (TicketFilter != null)
          {
            await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (!TicketFilter.Error.IsClear)
              Error.AddInnerError(TicketFilter.Error);
          }
        }
        if (Scheme.SchemeType.MainItemType == typeof(GdsBooking) && startingScheme.SchemeType.MainItemType == typeof(GdsEmd))
        {
          if (EmdFilter != null)
          {
            await EmdFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (!EmdFilter.Error.IsClear)
              Error.AddInnerError(EmdFilter.Error);
          }
        }
      }
    }
    #endregion private methods
  }
}
