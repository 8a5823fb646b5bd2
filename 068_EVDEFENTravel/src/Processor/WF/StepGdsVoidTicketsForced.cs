/*
 * Voids a booking's current tickets in the GDS as a workflow step. It first rereads the booking
 * and refreshes every ticket. It then sets aside tickets with boarded or checked-in coupons,
 * tickets whose void conditions forbid voiding, and tickets rejected by TicketFilter. After
 * committing or ignoring pending session changes, it voids the remaining non-carrier tickets,
 * grouped by ticketing PCC with a PCC switch per group. Finally it rereads the tickets, updates
 * the booking value and any optimization data. Recoverable failures lead to the Error exit, and
 * cases with nothing to void follow NoWorkBehaviour.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.WF.History;
using VoidConditions = EVDEFEN.Travel.DataFabric.VoidConditions;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.WF
{
  /// <summary>
  /// Принудительно удаляет (void) актуальные билеты брони с учетом фильтра билетов.
  /// После удаления перечитывает билеты из GDS и обновляет стоимость.
  /// </summary>
  public class StepGdsVoidTicketsForced : GdsActionStepBase
  {
    /// <summary>
    /// Passes the ER end-use and a class-scoped logger to the base. NoWorkBehaviour starts as Fail,
    /// so finding nothing to void takes the Error exit unless the scheme configures otherwise.
    /// </summary>
    public StepGdsVoidTicketsForced() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsVoidTicketsForced>()) { NoWorkBehaviour = AmbiguousBehaviourEnum.Fail; }

    // Расширенный выбор билетов -- Specific tickets to act at.
    [DataMember]
    public EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketFilter TicketFilter { get; set; }

    //The conditions that are related with the action -- only in those determined context invoke context actions
    public override IEnumerable<EVDEFEN.Processor.ICondition> GetConditions()
    {
      // Gives null when no filter is configured.
      return TicketFilter?.GetPlainConditions();
    }

    /// <summary>
    /// Returns a null link instead of an exit after the failure has been reported through
    /// instance.ErrorAsync or FatalAsync, or when session cleanup has recorded its own failure.
    /// </summary>
    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
      // Main part and tickets are requested before the commit and reread, so the ticket list
      // examined below reflects the GDS state.
      session.RequestRead(GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets);
      var readResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
      // A failed reread is recorded and reported, and the step stops without choosing an exit.
      if (!readResult.OK)
      {
        var history = HistoryItemErrorCommitReread.Record(context, session, readResult);
        await instance.ErrorAsync(context, history).ConfigureAwait(false);
        return null;
      }

      var allTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
      // A null or empty ticket list is the first no-work case.
      if (allTickets == null || allTickets.Length == 0)
      {
        History.HistoryItemStepGdsVoidTicketsNoTickets.Record(context, session, this);
        return NoWorkBehaviourToLink(NoWorkBehaviour);
      }

      // The original hint is restored in finally, so a throwing ticket load cannot leave
      // CanUseHostedAsDest set on the shared context for later reads.
      var cacheUseBefore = context.CacheUse;
      try
      {
        context.CacheUse |= CacheUseHint.CanUseHostedAsDest;
        // Refreshes every full ticket, including non-actual ones, before the IsActual filter below
        // is applied.
        foreach (var gdsTicketTiny in allTickets)
          await gdsTicketTiny.GetTicketAsync(context, true, ct).ConfigureAwait(false);
      }
      finally
      {
        context.CacheUse = cacheUseBefore;
      }

      // Only actual tickets can be voided; when none exist, all tickets are dumped at debug level
      // for diagnosis.
      var actualTickets = allTickets.Where(t => t.IsActual).ToArray();
      if (actualTickets.Length == 0)
      {
        Log.ForContext<StepGdsVoidTicketsForced>().Debug("No actual tickets: {Tickets}", string.Join("\n", allTickets.Select(x => x.ToString())));
        History.HistoryItemStepGdsVoidTicketsNothing.Record(context, session, this);
        return NoWorkBehaviourToLink(NoWorkBehaviour);
      }

      //фильтр билетов по условиям
      var checkTickets = new List<GdsTicketTiny>();
      // Holds tickets that TicketFilter rejected; they are reported, not voided.
      var checkSuccessTickets = new List<GdsTicket>();
      // Holds tickets whose void conditions say voiding is impossible, and voidConditions keeps
      // those conditions for the history record.
      var checkFailedTickets = new List<GdsTicket>();
      var voidConditions = new List<VoidConditions>();

      // Tickets with any boarded or checked-in coupon are never voided.
      var boardedOrCheckedIn = new List<GdsTicket>();
      foreach (var vyalyaMalyshTickey in actualTickets)
      {
        var pcc = vyalyaMalyshTickey.PCC;

        var gdsTicket = await vyalyaMalyshTickey.GetTicketAsync(context, false, ct).ConfigureAwait(false);

        // A blank PCC on the short ticket falls back to the PCC of the full ticket.
        if (string.IsNullOrWhiteSpace(pcc))
          pcc = gdsTicket?.PCC;

        // The coupon check only runs when the full ticket loaded; a ticket whose full data is null
        // skips it and stays a candidate.
        if (gdsTicket != null && gdsTicket.Coupons.Any(x => x.CouponStatus == GdsTicketCouponStatusEnum.Boarded || x.CouponStatus == GdsTicketCouponStatusEnum.CheckedIn))
        {
          boardedOrCheckedIn.Add(gdsTicket);
          continue;
        }

        // Void conditions are checked only when the full ticket could be loaded.
        var conditions = gdsTicket == null ? null : await gdsTicket.GetVoidConditionsAsync(context, ct);
        // Null conditions do not block voiding; only an explicit VoidPossible of false excludes
        // the ticket.
        if (conditions != null && !conditions.VoidPossible)
        {
          voidConditions.Add(conditions);
          checkFailedTickets.Add(gdsTicket);
          continue;
        }

        // The filter applies only when it has at least one condition, and a ticket without full
        // data bypasses it.
        var conditionsExist = TicketFilter?.Conditions?.Any() ?? false;
        // Busy case - conditions on tickets.
        if (conditionsExist && gdsTicket != null)
        {
          // Result here is a property of the awaited filter answer, not Task.Result, so no
          // blocking wait happens.
          var isAcceptable = (await TicketFilter.IsAcceptAsync(book.GdsType, gdsTicket, context, ct).ConfigureAwait(false)).Result;
          if (!isAcceptable)
          {
            checkSuccessTickets.Add(gdsTicket);
            continue;
          }
        }

        checkTickets.Add(vyalyaMalyshTickey);
      }

      // When no candidate is left, one history item records the void conditions, filter rejections
      // and boarded tickets together, and NoWorkBehaviour picks the outcome.
      if (checkTickets.Count == 0)
      {
        await History.HistoryItemStepGdsVoidTicketsNotInVoidPeriod.RecordAsync(context, session, this, voidConditions, checkSuccessTickets, boardedOrCheckedIn, ct).ConfigureAwait(false);
        return NoWorkBehaviourToLink(NoWorkBehaviour);
      }

      var tickets = checkTickets.ToArray();
      // Производим удаление
#region ОФП удаление

      if (tickets.Any(x => x.IsCarriersTicket))
      {
        // Carrier tickets are recorded and removed; if they were the only candidates, the no-work
        // path follows.
        HistoryItemCarriersTicketsFound.Record(context, tickets.Where(x => x.IsCarriersTicket).ToArray());

        //Карриер не отправляем
        tickets = tickets.Where(x => !x.IsCarriersTicket).ToArray();
      }
      if (tickets.Length == 0)
        return NoWorkBehaviourToLink(NoWorkBehaviour);

      var pnr = session.CurrentPNR;

      // Pending session state must be committed or ignored before voiding; on failure the helper
      // has already written history, so null is returned.
      if (!await CleanSessionAsync(session, context, book, ct).ConfigureAwait(false))
        return null;

      // Matches the exact type, so subclasses of GdsBookingOptimizationData are not picked up.
      var optimization = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

      // Taken before any void, and compared at the reread below to spot tickets not synced since.
      var startOptimization = DateTime.UtcNow;

      var failed = false;
      // For Abacus no PCCs are collected. Otherwise the array is index-aligned with tickets, which
      // the group filter below relies on.
      var ticketPccs = session.GDSType == GdsEnum.Abacus
        ? null
        : tickets.Select(t =>
          {
            var ticketPcc = t.PCC;
            if (string.IsNullOrWhiteSpace(ticketPcc))
              ticketPcc = t.GetTicket(context, false)?.PCC;
            return ticketPcc;
          }).ToArray();
      // Abacus, or no non-blank PCC, yields a single null entry: one pass over all tickets without
      // switching PCC. Example: PCCs A, blank, B, A give the list A, B. The first pass voids
      // tickets 0, 1 and 3, and the second pass voids ticket 2.
      var ticketingPccList = ticketPccs == null
        ? new string[1]
        : ticketPccs.Where(s => !string.IsNullOrWhiteSpace(s)).Distinct().ToArray();
      if (ticketingPccList.Length == 0)
        ticketingPccList = new string[1];
      foreach (var pcc in ticketingPccList)
      {
        // A ticket with an empty PCC is matched by the PCC of its full ticket; when that is empty
        // too, it is voided only in the first office pass.
        var tiketsByPrefix = pcc == null
          ? tickets
          : tickets.Where((_, i) => ticketPccs[i] == pcc || (string.IsNullOrWhiteSpace(ticketPccs[i]) && pcc == ticketingPccList[0])).ToArray();

        if (pcc != null)
        {
          // A failed switch records that group's ticket numbers, marks the step failed and moves
          // to the next PCC, leaving that group unvoided.
          var switched = await session.SwitchPccAsync(context, pcc, ct).ConfigureAwait(false);
          if (!switched)
          {
            History.HistoryItemStepGdsVoidTicketsCannotSwitch.Record(context, session, this, tiketsByPrefix.Select(t => t.DisplayTicketNo).ToArray(), session.LastCommandError);
            failed = true;
            continue;
          }
        }

        // Выполняем действие и создаем записи в истории
        var pcoInfo = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);

        // For Abacus, one market code shared by the whole group is used. Mixed codes give null.
        // For example, X, X uses one action, while X, Y falls to two single-ticket actions below.
        // Elsewhere the PCC's ticket printer country code is used, and null there also falls to
        // per-ticket voiding.
        var marketCode = session.GDSType == GdsEnum.Abacus
          ? tiketsByPrefix.Select(t => t.MarketCode).Distinct().Count() == 1
            ? tiketsByPrefix.First().MarketCode
            : null
          : pcoInfo.TicketPrinterCountryCode;

        if (marketCode != null)
        {
          var ticketAction = new GdsVoidTicketAction(tiketsByPrefix, marketCode, pcoInfo.HardcopyPrinterAddress, pcoInfo.InvoiceItineraryPrinterAddress);
          var actionResult = await ticketAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
          // Ok records nothing and Successful records the voided numbers. Any other state,
          // including FatalError, records an error for the whole group with whatever was voided,
          // marks failure and continues.
          if (actionResult.State == ActionStateEnum.Ok)
          {
            // No-op
          }
          else if (actionResult.State == ActionStateEnum.Successful)
          {
            await HistoryItemStepGdsVoidTicketsSuccess.RecordAsync(context, session, this, ticketAction.VoidedTicketNumbers, ct).ConfigureAwait(false);
          }
          else
          {
            HistoryItemStepGdsVoidTicketsError.Record(context, session, this, tiketsByPrefix.Select(x => x.DisplayTicketNo).ToArray(), ticketAction.VoidedTicketNumbers ?? Array.Empty<string>(), actionResult.ErrorInfo);
            failed = true;
          }
        }
        else
        {
          // Удаляемся по одному!!!
          foreach (var ticket in tiketsByPrefix)
          {
            // In the per-ticket path each ticket uses its own market code. FatalError reports a
            // fatal error and ends the step at once, skipping remaining tickets, PCCs and the
            // reread. Other errors mark failure and continue.
            ActionResultAnswer actionResult = null;
            var ticketAction = new GdsVoidTicketAction(new[] { ticket }, ticket.MarketCode, pcoInfo.HardcopyPrinterAddress, pcoInfo.InvoiceItineraryPrinterAddress);
            actionResult = await ticketAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
            if (actionResult.State == ActionStateEnum.Ok)
            {
              // No-op
            }
            else if (actionResult.State == ActionStateEnum.Successful)
            {
              await HistoryItemStepGdsVoidTicketsSuccess.RecordAsync(context, session, this, ticketAction.VoidedTicketNumbers, ct).ConfigureAwait(false);
            }
            else if (actionResult.State == ActionStateEnum.FatalError)
            {
              var history = HistoryItemStepGdsVoidTicketsError.Record(context, session, this, new[] { ticket.DisplayTicketNo }, ticketAction.VoidedTicketNumbers ?? Array.Empty<string>(), actionResult.ErrorInfo);
              await instance.FatalAsync(context, Title, "Fatal processing error.", history).ConfigureAwait(false);
              return null;
            }
            else
            {
              HistoryItemStepGdsVoidTicketsError.Record(context, session, this, new[] { ticket.DisplayTicketNo }, ticketAction.VoidedTicketNumbers ?? Array.Empty<string>(), actionResult.ErrorInfo);
              failed = true;
            }
          }
        }
      }
#endregion

      // Обновляем билеты после удаления
      foreach (var gdsTicketTiny in tickets)
      {
        var ticket = await gdsTicketTiny.GetTicketAsync(context, true, ct).ConfigureAwait(false);
        // If the forced reread still reports a sync time from before the voids started, the ticket
        // is read again with CanUseHostedAsDest allowed, and the previous hint is restored
        // afterwards.
        if (ticket.LastSuccessSyncTime < startOptimization)
        {
          var cacheUse = context.CacheUse;
          try
          {
            context.CacheUse |= CacheUseHint.CanUseHostedAsDest;

            await gdsTicketTiny.GetTicketAsync(context, true, ct).ConfigureAwait(false);
          }
          finally
          {
            context.CacheUse = cacheUse;
          }
        }
      }

      // Recomputes the booking's ticket value from the refreshed tickets.
      await book.GetTicketsAndUpdateTicketValueAsync(context, true, ct).ConfigureAwait(false);

      if (optimization != null)
      {
        // Known ticket numbers are updated first, then the pricing solution is obtained or
        // rebuilt. Its non-test actual price quotes are applied only when their grand total is
        // neither zero nor infinite.
        optimization.UpdateKnownTicketNumbers(context, await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false));

        var solution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimization, null, true, true, ct).ConfigureAwait(false);
        var storedPqBases = solution.PricingParameters.Where(x => !(x.IsTestPricing ?? false)).SelectMany(x => x.GetActuals(context, book, true)).ToArray();
        if (storedPqBases != null && storedPqBases.Length > 0)
        {
          var finalValue = GdsPqHelper.GrandTotal(storedPqBases, null, "!!!", null);
          if (!finalValue.IsZero && !finalValue.IsInfinity)
            optimization.ApplyActualValues(context, book, storedPqBases);
        }
      }

      // Runs whether or not any void failed.
      if (!session.IsAAAFull)
        await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);

      // Indexes follow OnBuildExits: 0 is OK and 1 is Error.
      return failed ? Exits[1] : Exits[0];

      // Ok and Fail map to the two exits. Fatal aborts processing with BreakProcessingException,
      // and any other value throws.
      StepLink NoWorkBehaviourToLink(AmbiguousBehaviourEnum behaviour) => behaviour switch
      {
        AmbiguousBehaviourEnum.Ok => Exits[0],
        AmbiguousBehaviourEnum.Fail => Exits[1],
        AmbiguousBehaviourEnum.Fatal => throw new BreakProcessingException(Title, "Nothing to void"),
        _ => throw new ArgumentOutOfRangeException()
      };
    }

    /// <summary>
    /// A dirty session is committed, and a clean one has its changes ignored. NeedNewPqAfterVoid
    /// chooses a reread (with masks on commit) instead of an AAA flush. Each failure is recorded
    /// before returning false.
    /// </summary>
    private async Task<bool> CleanSessionAsync(GdsSession session, DataContext context, GdsBooking book, CancellationToken ct)
    {
      if (session.IsDirty)
      {
        GdsSession.GdsFunctionResult commitResult;
        if (session.NeedNewPqAfterVoid )
        {
          session.RequestRead(GdsBookingPartEnum.Masks);
          commitResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
        }
        else
          commitResult = await session.CommitAndFlushAaaAsync(context, ct).ConfigureAwait(false);

        if (!commitResult.OK)
        {
          // Falls back to LastCommandError when the commit returned no errors or warnings, so the
          // history item always carries a message.
          History.HistoryItemStepGdsVoidTicketsNoCommitBefore.Record(context, session, this, commitResult.ErrorsAndWarnings?.Length > 0 ? commitResult.ErrorsAndWarnings : new[] { session.LastCommandError });
          return false;
        }
      }
      else
      {
        bool ignored;
        if (session.NeedNewPqAfterVoid)
          ignored = (await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false)).OK;
        else
          ignored = await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);

        if (!ignored)
        {
          History.HistoryItemStepGdsVoidTicketsNoIgnoreBefore.Record(context, session, this, new[] { session.LastCommandError });
          return false;
        }
      }

      return true;
    }

    /// <summary>
    /// Order matters because the step selects exits by index.
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
      return new[]
      {
        new StepLink(GlobalStrings.OK, ExitPositionEnum.Succeeded, true),
        new StepLink(GlobalStrings.Error, ExitPositionEnum.Failed, false),
      };
    }

    //Признак того, что выхода должны поменяться местами
    [DataMember(Name = "invertexits"), Similar]
    public bool InvertExits { get; set; }

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
      Title = GlobalStrings.VoidTicketAction_DisplayName;
    }

    public override bool HasProperties => true;

    [DataMember]
    [Similar]
    [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
    public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }

    /// <summary>
    /// Rebook-possible, valid-for-flight and coupon-status conditions are dropped from all four
    /// condition sets passed on past this step, on every exit.
    /// </summary>
    protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
    {
      return new TracedCondition(
          possibleCondition.TrueConditions.Where(y => !(y is IsRebookPossibleCondition) && !(y is TicketValidForFlightCondition) && !(y is TicketCouponStatusCondition)).ToArray(),
          possibleCondition.FalseConditions.Where(y => !(y is IsRebookPossibleCondition) && !(y is TicketValidForFlightCondition) && !(y is TicketCouponStatusCondition)).ToArray(),
          possibleCondition.CanBeTrueConditions.Where(y => !(y is IsRebookPossibleCondition) && !(y is TicketValidForFlightCondition) && !(y is TicketCouponStatusCondition)).ToArray(),
          possibleCondition.CanBeFalseConditions.Where(y => !(y is IsRebookPossibleCondition) && !(y is TicketValidForFlightCondition) && !(y is TicketCouponStatusCondition)).ToArray()
      );
    }

    /// <summary>
    /// Runs the base check, then the filter's own check, and nests any filter error under this
    /// step's error.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
      if (TicketFilter != null)
      {
        await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
        if (!TicketFilter.Error.IsClear)
          Error.AddInnerError(TicketFilter.Error);
      }
    }

    protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
    {
      base.OnTraceCheck(context, traceCheckData);

      // Flags false conditions on the traced path. It takes any HasTicketCondition or
      // TicketValidForFlightCondition. It also takes a TicketCouponStatusCondition with
      // ForAllCoupons whose statuses include one of the ready-to-void statuses. Any match makes
      // the error below name the conditions and the step path.
      var invalidConditions = traceCheckData.PossibleCondition.FalseConditions.Where(x =>
      {
        if (!(x is HasTicketCondition || x is TicketValidForFlightCondition))
          if (x is TicketCouponStatusCondition rebook && rebook.ForAllCoupons)
            return rebook.Statuses.Any(y => GdsTicketCoupon.ReadyToVoidStatuses.Any(z => z == y));
          else
            return false;

        return true;
      }).ToArray();

      if (invalidConditions.Length > 0)
      {
        Error.AddError($"Cancellation of tickets is not possible after checking the absence of tickets.\nFound check:\n\t" +
                       string.Join("\r\n\t", invalidConditions.Select(x => $"\"{x.DisplayName}\"")) +
                       $"\nTrace path:\n\t" + string.Join("\r\n\t->", traceCheckData.Trace.Select(x => x.Title)));
      }

    }
  }
}
