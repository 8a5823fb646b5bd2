/*
 * Runs a voluntary refund for the tickets of a GDS booking, or for one ticket, and reports the
 * outcome through VoluntaryRefundTicketResultAnswer. Tickets are first screened, then
 * CalculateCandidatesAsync asks the session for verified refund groups, checks fare-rule outcomes,
 * and RefundCandidates sorts the groups into fare, penalty and tax-only sets. The static
 * RefundTicketsAsync then makes one all-in-one call for NDC1F sessions, or runs fare, penalty and
 * tax phases in that order, switching office and printers for each office. Finally it waits,
 * re-reads every verified ticket and saves a VoluntaryRefundResult for each one the GDS now shows
 * as refunded. TicketToRefund objects carry the Refunded, Error, ZenbeviaSent and RemarkWrote
 * state between these steps.
 */
using CsvHelper.Configuration.Attributes;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal.Processor.Actions.History;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.FareRule;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.API.Internal.Processor.Actions
{
  public partial class GdsVoluntaryRefundAction : GdsActionBase
  {
    private readonly Microsoft.Extensions.Logging.ILogger _logger;
    private static readonly GdsEnum[] SupportedGdsEnums;

    public override bool HasProperties { get; } = true;

    /// <summary>
    /// Optional ticket filter. When it is null, PrepareTicketAsync accepts any ticket that passes
    /// the split, carrier and zero-value checks.
    /// </summary>
    public TicketFilter Filter { get; }

    /// <summary>
    /// When true, RefundCandidates puts no group in the fare or penalty sets and moves FullRefund
    /// groups to the tax-only set, so only taxes are refunded.
    /// </summary>
    public bool SuppressFareRefund { get; }

    /// <summary>
    /// Adds CheckTicketRule to the tester options. That flag also enables both fare-rule checks in
    /// CalculateCandidatesAsync.
    /// </summary>
    public bool UseFareRules { get; }

    /// <summary>
    /// Refundable or NonRefundable adds the matching Consider flag in GetTesterOptions. Any other
    /// value adds neither flag.
    /// </summary>
    public FareRefundDecisionEnum FareRefundDecision { get; }

    /// <summary>
    /// When true, groups whose fare rule threw during processing do not stop the refund in
    /// CalculateCandidatesAsync.
    /// </summary>
    public bool IgnoreFareRuleError { get; }

    /// <summary>
    /// When true, groups with no processed fare rule, or with any processing error, do not stop the
    /// refund in the second fare-rule check.
    /// </summary>
    public bool IgnoreFareRuleNonProcessed { get; }

    /// <summary>
    /// Used only by the tax-only phase, where it is passed to RefundTicketTaxesAsync.
    /// </summary>
    public bool UsePnr { get; }

    /// <summary>
    /// Passed to DetermineRefundPcc when the refund office for each ticket is chosen.
    /// </summary>
    public bool AllowSubstituteByIata { get; }

    /// <summary>
    /// Adds CheckVoidWindow to the tester options.
    /// </summary>
    public bool CheckVoidWindow { get; }

    /// <summary>
    /// This flag and HasFareRuleError are copied from the most recent candidate calculation run by
    /// this instance. Each CheckRefundPossibilityAsync overload and the instance RefundTicketsAsync
    /// overwrite them.
    /// </summary>
    public bool FareRuleNonProcessed { get; private set; }

    public bool HasFareRuleError { get; private set; }

    /// <summary>
    /// A new two-element array is built on every read, so the action handles either a booking or a
    /// single ticket as its main object.
    /// </summary>
    public override Type[] SupportedMainTypes => new Type[2]
    {
      typeof (GdsBooking),
      typeof (GdsTicket)
    };

    /// <summary>
    /// The base call registers VoluntaryRefundTicketResultAnswer as the result type. OnDoAsync and
    /// OnDoTktAsync rely on that when they cast resultData.
    /// </summary>
    public GdsVoluntaryRefundAction(
      TicketFilter filter,
      bool suppressFareRefund,
      bool useFareRules,
      FareRefundDecisionEnum fareRefundDecision,
      bool ignoreFareRuleError,
      bool ignoreFareRuleNonProcessed,
      bool usePnr,
      bool allowSubstituteByIata,
      bool checkVoidWindow = false)
      : base(typeof (VoluntaryRefundTicketResultAnswer), false, "Ticket refund (beta)")
    {
      this.Filter = filter;
      this.SuppressFareRefund = suppressFareRefund;
      this.UseFareRules = useFareRules;
      this.FareRefundDecision = fareRefundDecision;
      this.IgnoreFareRuleError = ignoreFareRuleError;
      this.IgnoreFareRuleNonProcessed = ignoreFareRuleNonProcessed;
      this.UsePnr = usePnr;
      this.AllowSubstituteByIata = allowSubstituteByIata;
      this.CheckVoidWindow = checkVoidWindow;
      this._logger = new Serilog.Extensions.Logging.SerilogLoggerFactory().CreateLogger(typeof (GdsVoluntaryRefundAction));
    }

    /// <summary>
    /// Booking path. PrepareTicketsAsync screens the booking's tickets with Filter, and no explicit
    /// ticket numbers are passed. Only a Completed state moves on to candidate calculation and
    /// refund; any other state is returned as the action's result.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoAsync(
      ActionResultAnswer resultData,
      GdsBooking book,
      Travel.DataFabric.Gds.GdsSession session,
      DataContext context,
      CancellationToken ct)
    {
      VoluntaryRefundTicketResultAnswer result = (VoluntaryRefundTicketResultAnswer) resultData;
      GdsVoluntaryRefundAction.PrepareTicketsResult prepareResult = await GdsVoluntaryRefundAction.PrepareTicketsAsync(context, session, book, this.Filter, (string[]) null, (GdsActionBase) this, (ActionResultAnswer) result, ct).ConfigureAwait(false);
      if (prepareResult.State != ActionStateEnum.Completed)
        return prepareResult.State;
      return await this.RefundTicketsAsync(context, resultData.WorkItem, (GdsSessionOptimization) session, result, prepareResult.FilteredTickets, book, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Single-ticket path. The ticket is screened alone, then refunded as a one-element array. The
    /// booking is still passed along, so remarks, commit and reread work on it.
    /// </summary>
    protected override async Task<ActionStateEnum> OnDoTktAsync(
      ActionResultAnswer resultData,
      GdsTicket tkt,
      GdsBooking book,
      Travel.DataFabric.Gds.GdsSession session,
      DataContext context,
      CancellationToken ct)
    {
      VoluntaryRefundTicketResultAnswer result = (VoluntaryRefundTicketResultAnswer) resultData;
      ActionStateEnum state = await this.PrepareTicketAsync(context, session, result, tkt, ct);
      if (state != ActionStateEnum.Completed)
        return state;
      return await this.RefundTicketsAsync(context, resultData.WorkItem, (GdsSessionOptimization) session, result, new GdsTicket[1]
      {
        tkt
      }, book, ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Runs screening and candidate calculation without refunding anything. The local result answer
    /// only collects history events and is not returned. When screening fails, the caller gets
    /// HasError true with null parameters, and the candidate constructor turns those into an empty
    /// RefundParameters.
    /// </summary>
    public async Task<GdsVoluntaryRefundAction.RefundCandidates> CheckRefundPossibilityAsync(
      DataContext context,
      GdsSessionOptimization gdsSession,
      GdsBooking book,
      CancellationToken ct)
    {
      VoluntaryRefundTicketResultAnswer result = new VoluntaryRefundTicketResultAnswer();
      GdsVoluntaryRefundAction.PrepareTicketsResult prepareResult = await GdsVoluntaryRefundAction.PrepareTicketsAsync(context, gdsSession, book, this.Filter, (string[]) null, (GdsActionBase) this, (ActionResultAnswer) result, ct);
      if (prepareResult.State != ActionStateEnum.Completed)
        return new GdsVoluntaryRefundAction.RefundCandidates(true, (RefundParameters) null, this.SuppressFareRefund, false, false);
      GdsVoluntaryRefundAction.RefundCandidates candidatesResult = await GdsVoluntaryRefundAction.CalculateCandidatesAsync(context, gdsSession, (ActionResultAnswer) result, book, prepareResult.FilteredTickets, this.GetTesterOptions(), this.SuppressFareRefund, this.IgnoreFareRuleError, this.IgnoreFareRuleNonProcessed, ct).ConfigureAwait(false);
      result.VerifiedTickets = candidatesResult.VerifiedTickets;
      this.HasFareRuleError = candidatesResult.HasFareRuleError;
      this.FareRuleNonProcessed = candidatesResult.FareRuleNonProcessed;
      return candidatesResult;
    }

    /// <summary>
    /// Same as the booking overload, but PrepareTicketAsync screens only the given ticket, and the
    /// calculation sees just that ticket.
    /// </summary>
    public async Task<GdsVoluntaryRefundAction.RefundCandidates> CheckRefundPossibilityAsync(
      DataContext context,
      GdsSessionOptimization gdsSession,
      GdsBooking book,
      GdsTicket tkt,
      CancellationToken ct)
    {
      VoluntaryRefundTicketResultAnswer result = new VoluntaryRefundTicketResultAnswer();
      ActionStateEnum prepareResult = await this.PrepareTicketAsync(context, gdsSession, result, tkt, ct);
      if (prepareResult != ActionStateEnum.Completed)
        return new GdsVoluntaryRefundAction.RefundCandidates(true, (RefundParameters) null, this.SuppressFareRefund, false, false);
      GdsVoluntaryRefundAction.RefundCandidates candidatesResult = await GdsVoluntaryRefundAction.CalculateCandidatesAsync(context, gdsSession, (ActionResultAnswer) result, book, new GdsTicket[1]
      {
        tkt
      }, this.GetTesterOptions(), this.SuppressFareRefund, this.IgnoreFareRuleError, this.IgnoreFareRuleNonProcessed, ct);
      result.VerifiedTickets = candidatesResult.VerifiedTickets;
      this.HasFareRuleError = candidatesResult.HasFareRuleError;
      this.FareRuleNonProcessed = candidatesResult.FareRuleNonProcessed;
      return candidatesResult;
    }

    /// <summary>
    /// Skips screening, so the caller's tickets go straight to the calculation. A sequence that is
    /// not already an array is copied to one once.
    /// </summary>
    public async Task<GdsVoluntaryRefundAction.RefundCandidates> CheckRefundPossibilityAsync(
      DataContext context,
      GdsSessionOptimization gdsSession,
      GdsBooking book,
      IEnumerable<GdsTicket> filteredTickets,
      CancellationToken ct)
    {
      VoluntaryRefundTicketResultAnswer result = new VoluntaryRefundTicketResultAnswer();
      GdsVoluntaryRefundAction.RefundCandidates candidatesResult = await GdsVoluntaryRefundAction.CalculateCandidatesAsync(context, gdsSession, (ActionResultAnswer) result, book, filteredTickets as GdsTicket[] ?? filteredTickets.ToArray(), this.GetTesterOptions(), this.SuppressFareRefund, this.IgnoreFareRuleError, this.IgnoreFareRuleNonProcessed, ct);
      result.VerifiedTickets = candidatesResult.VerifiedTickets;
      this.HasFareRuleError = candidatesResult.HasFareRuleError;
      this.FareRuleNonProcessed = candidatesResult.FareRuleNonProcessed;
      return candidatesResult;
    }

    /// <summary>
    /// Checks the ticket in a fixed order: split marker, carrier-issued, no value, then Filter. The
    /// first failing check rejects the ticket. Each of the first three records a history event,
    /// copies its text to ErrorInfo and adds a per-ticket error tied to the event index.
    /// </summary>
    private async Task<ActionStateEnum> PrepareTicketAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession session,
      VoluntaryRefundTicketResultAnswer result,
      GdsTicket tkt,
      CancellationToken ct)
    {
      if (tkt.PaxTatoo == "split")
      {
        HistoryEvent historyEvent = HistoryItemSplitTicketsFound.Record(context, new GdsTicket[1]{ tkt });
        result.HistoryEvent = historyEvent;
        result.ErrorInfo = historyEvent.ToString(context);
        result.AddTicketRefundError(tkt.TicketNo, "Split detected.", new long?(historyEvent.Index));
        return ActionStateEnum.Rejected;
      }
      if (tkt.IsCarriersTicket)
      {
        HistoryEvent historyEvent = (HistoryEvent) HistoryItemCarriersTicketsFound.Record(context, new GdsTicket[1]{ tkt });
        result.HistoryEvent = historyEvent;
        result.ErrorInfo = historyEvent.ToString(context);
        result.AddTicketRefundError(tkt.TicketNo, "Ticket issued by carrier.", new long?(historyEvent.Index));
        return ActionStateEnum.Rejected;
      }
      // A missing Total or an amount of exactly 0 rejects the ticket. A nonzero negative amount
      // passes this check.
      if (tkt.Total == null || tkt.Total.Amount == 0M)
      {
        HistoryEvent historyEvent = await HistoryItemNoAmountTicketsFound.RecordAsync(context, new GdsTicket[1]{ tkt }, ct: ct).ConfigureAwait(false);
        result.HistoryEvent = historyEvent;
        result.ErrorInfo = historyEvent.ToString(context);
        result.AddTicketRefundError(tkt.TicketNo, "Ticket with no value.", new long?(historyEvent.Index));
        return ActionStateEnum.Rejected;
      }
      // Saves the hints first, so the finally block restores them even if the filter throws.
      // Display queue reads stay disabled only while the filter runs.
      BackendHintEnum backendHints = context.BackendHints;
      try
      {
        context.BackendHints |= BackendHintEnum.DisableDisplayQueueRead;
        TicketFilter filter = this.Filter;
        if (filter != null)
        {
          ConditionResultEx conditionResultEx = await filter.IsAcceptAsync(session.GDSType, tkt, context, ct).ConfigureAwait(false);
          // A null condition result counts as not accepted. The rejection records a filter history
          // event but adds no per-ticket error.
          if (conditionResultEx == null || !conditionResultEx.Result)
          {
            result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, (Travel.DataFabric.Gds.GdsSession) session, this.Filter, ct: ct).ConfigureAwait(false);
            result.ErrorInfo = result.HistoryEvent.ToString(context);
            return ActionStateEnum.Rejected;
          }
        }
      }
      finally
      {
        context.BackendHints = backendHints;
      }
      return ActionStateEnum.Completed;
    }

    /// <summary>
    /// Calculates candidates for the tickets that were already screened and stores the fare-rule
    /// flags on the action. It then hands over to the static RefundTicketsAsync, with
    /// GDSCommonSettings.EnableRefundWithPenalty as the penalty switch. A null ticket array becomes
    /// empty for the refund step, while the calculation receives it as given.
    /// </summary>
    private async Task<ActionStateEnum> RefundTicketsAsync(
      DataContext context,
      WorkItem workItem,
      GdsSessionOptimization gdsSession,
      VoluntaryRefundTicketResultAnswer result,
      GdsTicket[] filteredTickets,
      GdsBooking book,
      CancellationToken ct)
    {
      GdsVoluntaryRefundAction.RefundCandidates candidatesResult = await GdsVoluntaryRefundAction.CalculateCandidatesAsync(context, gdsSession, (ActionResultAnswer) result, book, filteredTickets, this.GetTesterOptions(), this.SuppressFareRefund, this.IgnoreFareRuleError, this.IgnoreFareRuleNonProcessed, ct);
      result.VerifiedTickets = candidatesResult.VerifiedTickets;
      this.HasFareRuleError = candidatesResult.HasFareRuleError;
      this.FareRuleNonProcessed = candidatesResult.FareRuleNonProcessed;
      return await GdsVoluntaryRefundAction.RefundTicketsAsync(context, workItem, gdsSession, result, filteredTickets ?? Array.Empty<GdsTicket>(), book, candidatesResult, GDSCommonSettings.EnableRefundWithPenalty, this.DryRun, this.AllowSubstituteByIata, this.UsePnr, this.SuppressFareRefund, ct);
    }

    /// <summary>
    /// CheckTaxRefundRulesets is always set, and the other flags are added on top. For example,
    /// CheckVoidWindow true, UseFareRules false and FareRefundDecision Refundable give
    /// CheckTaxRefundRulesets | CheckVoidWindow | ConsiderFareAsRefundable.
    /// </summary>
    private Refunds.v3.TesterOptionsEnum GetTesterOptions()
    {
      Refunds.v3.TesterOptionsEnum options = Refunds.v3.TesterOptionsEnum.CheckTaxRefundRulesets;
      if (this.CheckVoidWindow)
        options |= Refunds.v3.TesterOptionsEnum.CheckVoidWindow;
      if (this.UseFareRules)
        options |= Refunds.v3.TesterOptionsEnum.CheckTicketRule;
      if (this.FareRefundDecision == FareRefundDecisionEnum.Refundable)
        options |= Refunds.v3.TesterOptionsEnum.ConsiderFareAsRefundable;
      else if (this.FareRefundDecision == FareRefundDecisionEnum.NonRefundable)
        options |= Refunds.v3.TesterOptionsEnum.ConsiderFareAsNonRefundable;
      return options;
    }

    /// <summary>
    /// Returns the distinct offices, in first-seen order, for tickets that have something to
    /// refund. DetermineRefundPcc receives the session's current PCC as its default. An office that
    /// cannot be loaded is recorded as an error and left out of the list, so its tickets get no
    /// refund attempt in this pass.
    /// </summary>
    private static async Task<GdsOfficeInfo[]> GetRefundOfficesAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      IEnumerable<TicketToRefund> toRefund,
      bool allowSubstituteByIata,
      CancellationToken ct)
    {
      string defaultPcc = gdsSession.CurrentPCC;
      TicketToRefund[] ticketsToRefund = toRefund as TicketToRefund[] ?? toRefund.ToArray();
      List<GdsOfficeInfo> offices = new List<GdsOfficeInfo>();
      foreach (TicketToRefund ticketToRefund in ticketsToRefund)
      {
        if (!ticketToRefund.NothingToRefund)
        {
          string pcc = ticketToRefund.DetermineRefundPcc(context, gdsSession.GDSType, defaultPcc, allowSubstituteByIata);
          if (pcc == null)
          {
            // PccSelectInfo, when set, explains why the office could not be chosen and takes
            // priority over the generic text. Refunded false keeps the ticket out of the refund
            // loops, which only act on tickets with no outcome yet.
            ticketToRefund.Error = ticketToRefund.PccSelectInfo ?? "Unable to determine office for refund.";
            ticketToRefund.Refunded = new bool?(false);
            await HistoryItemRefundTicketsNoOffice.RecordAsync(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, ticketToRefund, ct: ct).ConfigureAwait(false);
          }
          // Each PCC is looked up only once. Later tickets with the same PCC reuse the office
          // already in the list.
          if (!offices.Any(x => x.OfficeId == pcc))
          {
            GdsOfficeInfo office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gdsSession.GDSType, pcc, false, ct).ConfigureAwait(false);
            if (office == null)
              HistoryItemRefundTicketsOfficeError.Record(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, pcc, (GdsOfficeInfo) null, ticketsToRefund);
            else
              offices.Add(office);
          }
        }
      }
      return offices.ToArray();
    }

    /// <summary>
    /// Runs the instance fare refund inside a DryRunScope on the context. The scope is disposed in
    /// finally, whether the refund returns or throws.
    /// </summary>
    private async Task<RefundTicketResultAnswer> DryRunFareRefundAsync(
      DataContext context,
      WorkItem workItem,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      GdsBooking book,
      GdsTicket[] tickets,
      VerifiedTickets[] verifiedTickets,
      CancellationToken ct)
    {
      DryRunScope scope = new DryRunScope(context);
      try
      {
        return await this.FareRefundAsync(context, workItem, gdsSession, book, tickets, verifiedTickets, ct);
      }
      finally
      {
        scope?.Dispose();
      }
    }

    /// <summary>
    /// Passes this action's DryRun and AllowSubstituteByIata to the static implementation.
    /// </summary>
    private Task<RefundTicketResultAnswer> FareRefundAsync(
      DataContext context,
      WorkItem workItem,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      GdsBooking book,
      GdsTicket[] tickets,
      VerifiedTickets[] verifiedTickets,
      CancellationToken ct)
    {
      return GdsVoluntaryRefundAction.FareRefundAsync(context, workItem, gdsSession, book, tickets, verifiedTickets, this.DryRun, this.AllowSubstituteByIata, ct);
    }

    /// <summary>
    /// Builds one TicketToRefund per ticket of each verified group. Then, office by office, it
    /// switches PCC and printers and refunds the tickets assigned to that office, restarting the
    /// whole pass up to twice when a ticket asks for it. Next come ZENBEVIA messages and, when a
    /// booking is given, remarks and a commit or reread. Any failure returns at once with the state
    /// that matches it and all TicketToRefund objects attached.
    /// </summary>
    private static async Task<RefundTicketResultAnswer> FareRefundAsync(
      DataContext context,
      WorkItem workItem,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      GdsBooking book,
      GdsTicket[] tickets,
      VerifiedTickets[] verifiedTickets,
      bool dryRun,
      bool allowSubstituteByIata,
      CancellationToken ct)
    {
      RefundTicketResultAnswer result = new RefundTicketResultAnswer();
      List<TicketToRefund> allToRefund = new List<TicketToRefund>();
      foreach (VerifiedTickets verifiedTicket in verifiedTickets)
      {
        // Matches GDS tickets to each group by ticket number. A verified ticket that is absent
        // from tickets gets no TicketToRefund, so this call does not refund it.
        GdsTicket[] groupTickets = tickets.Where(t => verifiedTicket.Tickets.Any(x => x.TicketNo == t.TicketNo)).ToArray();
        // Every ticket in a group shares that group's taxes, penalty and ruleset values. The
        // ruleset fields stay null when the group has no ruleset.
        RefundRulesetResult refundRuleset = verifiedTicket.Refundable.RefundRuleset;
        allToRefund.AddRange(groupTickets.Select(x => new TicketToRefund(x)
        {
          TaxesToRefund = verifiedTicket.Refundable.ReturnTaxes,
          Penalty = verifiedTicket.Refundable.PenaltyAmount,
          WaiverCode = refundRuleset?.WaiverCodes,
          Endorsement = refundRuleset?.Endorsement,
          FreeText = refundRuleset?.FreeText,
          WaiverOption = refundRuleset?.WaiverOptionAmadeus,
          TourCode = refundRuleset?.TourCode,
          RoutingCode = refundRuleset?.RoutingCode,
          ZenbeviaMessage = refundRuleset?.Zenbevia,
          Remark = refundRuleset?.Remarks
        }).ToArray());
      }
      // The PCC scope spans every office switch and restart in this pass. It is disposed
      // asynchronously when the block ends, including on early returns and exceptions.
      await using (GdsPccScope pccContext = new GdsPccScope(context, gdsSession))
      {
        // Counts restarts across passes. The check below allows a restart only while this is under
        // 2, so the office loop runs at most three times.
        int tryToRestartCount = 0;
        bool restartRequired;
        do
        {
          restartRequired = false;
          string defaultPcc = gdsSession.CurrentPCC;
          // Each pass rebuilds the office list from tickets not yet marked refunded true, so a
          // restart leaves out offices whose tickets all succeeded. Tickets marked false still
          // count toward the list, but the refund loop skips them because Refunded already has a
          // value.
          GdsOfficeInfo[] refundOffices = await GdsVoluntaryRefundAction.GetRefundOfficesAsync(context, gdsSession, allToRefund.Where(x => !x.Refunded.GetValueOrDefault()), allowSubstituteByIata, ct);
          int index = 0;
          while (index < refundOffices.Length)
          {
            GdsOfficeInfo office = refundOffices[index];
            // Captured before the switch, so a failed switch can be reported with both the old and
            // the new PCC.
            string currentPcc = gdsSession.CurrentPCC;
            // A failed switch ends the whole refund as InDoubt, even when earlier offices already
            // refunded tickets. TicketsToRefund carries each ticket's state at that moment.
            if (!await gdsSession.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
            {
              result.HistoryEvent = (HistoryEvent) HistoryItemRefundTicketsSwitchOfficeError.Record(context, gdsSession, currentPcc, office.OfficeId);
              result.State = ActionStateEnum.InDoubt;
              result.TicketsToRefund = allToRefund.ToArray();
              return result;
            }
            // Printers are set from this office's settings. The finally below disposes them before
            // the next office or any return.
            Travel.DataFabric.Gds.PrintersContext printers = await gdsSession.SetPrintersAsync(context, office.TicketPrinterCountryCode, (string) null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
            try
            {
              // A printer setup that is not designated stops the refund as InDoubt, and ErrorInfo
              // carries the printer error text.
              if (!printers.IsDesignated)
              {
                result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, gdsSession, printers, ct: ct).ConfigureAwait(false);
                result.State = ActionStateEnum.InDoubt;
                result.TicketsToRefund = allToRefund.ToArray();
                result.ErrorInfo = printers.Error;
                return result;
              }
              foreach (TicketToRefund ticketToRefund in allToRefund)
              {
                // Only tickets with no outcome yet, something to refund, and a chosen RefundPcc
                // equal to this office are refunded here.
                if ((!ticketToRefund.Refunded.HasValue && !ticketToRefund.NothingToRefund) && office.OfficeId == ticketToRefund.RefundPcc)
                {
                  try
                  {
                    bool saleResult = await gdsSession.VoluntaryRefundTicketAsync(context, ticketToRefund, ct);
                    if (!saleResult)
                    {
                      // A failed refund triggers a restart when the ticket allows it and fewer
                      // than two restarts have happened. break leaves only this office's ticket
                      // loop. The remaining offices of the pass are still processed before the
                      // do-while repeats.
                      if (ticketToRefund.TryRestartRefund && tryToRestartCount < 2)
                      {
                        restartRequired = true;
                        ++tryToRestartCount;
                        await HistoryItemTicketsRefundRestart.RecordAsync(context, gdsSession, ticketToRefund, ct: ct).ConfigureAwait(false);
                        break;
                      }
                      // Without a restart, a failed refund ends the method as InDoubt, and the
                      // history event lists all tickets.
                      result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                      result.State = ActionStateEnum.InDoubt;
                      result.TicketsToRefund = allToRefund.ToArray();
                      return result;
                    }
                    // Set after every successful ticket, so a later failure or exception
                    // overwrites it.
                    result.State = ActionStateEnum.Completed;
                  }
                  catch (PostponeNeededException ex)
                  {
                    // An existing error text is kept; the exception text fills it only when it is
                    // empty. PostponeNeeded and BreakProcessing both map to Postpone, and
                    // FatalFunctionCall maps to Fatal. Other exceptions propagate, and the finally
                    // blocks still run.
                    if (string.IsNullOrWhiteSpace(ticketToRefund.Error))
                      ticketToRefund.Error = ex.GdsError ?? ex.Reason;
                    result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                    result.State = ActionStateEnum.Postpone;
                    result.TicketsToRefund = allToRefund.ToArray();
                    return result;
                  }
                  catch (FatalFunctionCallException ex)
                  {
                    if (string.IsNullOrWhiteSpace(ticketToRefund.Error))
                      ticketToRefund.Error = ex.Message;
                    result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                    result.State = ActionStateEnum.Fatal;
                    result.TicketsToRefund = allToRefund.ToArray();
                    return result;
                  }
                  catch (BreakProcessingException ex)
                  {
                    if (string.IsNullOrWhiteSpace(ticketToRefund.Error))
                      ticketToRefund.Error = ex.Message;
                    result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                    result.State = ActionStateEnum.Postpone;
                    result.TicketsToRefund = allToRefund.ToArray();
                    return result;
                  }
                  finally
                  {
                    // Runs on every outcome, including the early returns from the catch blocks.
                    // For a ticket marked refunded, it copies the refund time and PCC into the
                    // matching TicketProcessResult, and uses the office id when the session
                    // reports no current PCC.
                    if (ticketToRefund.Refunded.GetValueOrDefault())
                    {
                      TicketProcessResult processResult = verifiedTickets.SelectMany(x => x.Tickets).FirstOrDefault(x => x.TicketNo == ticketToRefund.TicketNo);
                      if (processResult != null)
                      {
                        processResult.Refunded = ticketToRefund.RefundTimeUtc;
                        processResult.RefundPcc = gdsSession.CurrentPCC ?? office.OfficeId;
                      }
                    }
                  }
                  // While a restart is pending, the ZENBEVIA is held back, so the carrier is not told
                  // about a refund that is about to be retried.
                  if (!restartRequired)
                    await GdsVoluntaryRefundAction.SendZenbeviaIfNeedAsync(context, gdsSession, workItem, new TicketToRefund[1]{ ticketToRefund }, dryRun, ct).ConfigureAwait(false);
                }
              }
            }
            finally
            {
              // Disposed after each office, so the next office starts with its own printer
              // settings.
              await printers.DisposeAsync();
            }
            ++index;
          }
        }
        while (restartRequired);
      }
      // This is a second ZENBEVIA pass over all tickets. It catches carrier groups that only became
      // fully settled after their last ticket was processed. Tickets already marked ZenbeviaSent are
      // skipped, so nothing is sent twice.
      await GdsVoluntaryRefundAction.SendZenbeviaIfNeedAsync(context, gdsSession, workItem, allToRefund, dryRun, ct).ConfigureAwait(false);
      // Remarks, commit and reread happen only when a booking was supplied. Without one, the
      // method returns right after the ZENBEVIA pass.
      if (book != null)
      {
        // needCommit is true only when at least one remark write completed outside a dry run.
        bool needCommit = await GdsVoluntaryRefundAction.WriteRemarksAsync(context, gdsSession, workItem, allToRefund, dryRun, ct).ConfigureAwait(false);
        BackendHintEnum backendHints = context.BackendHints;
        CacheUseHint cacheUse = context.CacheUse;
        try
        {
          context.BackendHints |= BackendHintEnum.DisableDisplayQueueRead;
          // The cache hints are replaced as a whole rather than combined with the earlier value.
          // Both hint sets are restored in finally.
          context.CacheUse = CacheUseHint.OverrideWaitTime5Sec | CacheUseHint.DebugAllowOfflineStorage | CacheUseHint.CheckObjectFabricBeforeUse | CacheUseHint.DisableSearchInObjectFabric | CacheUseHint.SkipCacheBypassHintsCheck;
          // A commit or reread is needed when remarks were written or any ticket carries an error.
          // In a dry run, pending changes are ignored and the booking is reread. Otherwise remarks
          // are committed with a reread, or, when there are only errors, the booking is simply
          // reread.
          if (needCommit || allToRefund.Any(x => x.Error != null))
          {
            if (dryRun)
            {
              await gdsSession.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            }
            else
            {
              Travel.DataFabric.Gds.GdsSession.GdsFunctionResult rereadResult;
              if (needCommit)
              {
                rereadResult = await gdsSession.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
              }
              else
              {
                rereadResult = await gdsSession.ReReadAsync(context, book, ct).ConfigureAwait(false);
              }
              // A failed reread or commit turns the result InDoubt, even if every ticket was
              // refunded.
              if (!rereadResult.OK)
              {
                result.HistoryEvent = (HistoryEvent) EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorReread.Record(context, gdsSession, rereadResult);
                result.ErrorInfo = result.HistoryEvent?.ToString(context);
                result.State = ActionStateEnum.InDoubt;
                result.TicketsToRefund = allToRefund.ToArray();
                return result;
              }
            }
          }
          // Loads the booking's tickets after the reread, while the replaced cache and backend
          // hints are still in force.
          GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
          tickets = tinyTickets.Select(t => t.GetTicket(context, true)).OfType<GdsTicket>().ToArray();
        }
        finally
        {
          context.BackendHints = backendHints;
          context.CacheUse = cacheUse;
        }
      }
      return result;
    }

    /// <summary>
    /// Sends one ZENBEVIA per carrier and per message text for refunded tickets, and records ZenbeviaSent or
    /// an error on each ticket.
    /// </summary>
    private static async Task SendZenbeviaIfNeedAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      WorkItem workItem,
      IEnumerable<TicketToRefund> ticketsToRefund,
      bool dryRun,
      CancellationToken ct,
      bool force = false)
    {
      // Materialises the sequence once, so the All, Where and grouping steps do not enumerate it
      // again. The method does nothing when every ticket either has no message text or is already
      // marked sent.
      TicketToRefund[] allTickets = ticketsToRefund as TicketToRefund[] ?? ticketsToRefund.ToArray();
      if (!allTickets.All(x => string.IsNullOrWhiteSpace(x.ZenbeviaMessage) || x.ZenbeviaSent))
      {
        // A ticket qualifies when it has a message, something to refund, no earlier send and a
        // Synchronized state. Qualifying tickets are grouped by carrier code, which is passed to
        // GdsWriteZenbeviaAction.
        IEnumerable<IGrouping<string, TicketToRefund>> carrierGroups = allTickets.Where(x =>
        {
          if (string.IsNullOrWhiteSpace(x.ZenbeviaMessage) || x.NothingToRefund || x.ZenbeviaSent)
            return false;
          return x.TicketSyncState == SyncStateEnum.Synchronized;
        }).GroupBy(x => x.TicketCarrierCode);
        foreach (IGrouping<string, TicketToRefund> grouping in carrierGroups)
        {
          // Read as (All && Any) || force: a carrier group is sent only when every ticket has a
          // decided Refunded value and at least one is true. For example, a group of three with
          // two refunded and one still undecided is skipped now and picked up by a later call.
          if (grouping.All(x => x.Refunded.HasValue) && grouping.Any(x => x.Refunded.GetValueOrDefault()) || force)
          {
            // One ZENBEVIA is written for each distinct message text among the refunded tickets of the
            // carrier group.
            foreach (IGrouping<string, TicketToRefund> zenbeviaGroup in grouping.Where(x => x.Refunded.GetValueOrDefault()).GroupBy(x => x.ZenbeviaMessage))
            {
              // The write action runs with the same DryRun setting. It does not end the work item,
              // because GdsActionEndEnum.None is passed.
              GdsWriteZenbeviaAction action = new GdsWriteZenbeviaAction(grouping.Key, zenbeviaGroup.Key, GdsActionEndEnum.None)
              {
                DryRun = dryRun
              };
              ActionResultAnswer answer = await action.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
              // Marks every ticket of the carrier group that has this exact message text, compared
              // ordinally, including tickets in that group whose Refunded is false.
              foreach (TicketToRefund ticketToRefund in grouping.Where(x => x.ZenbeviaMessage.Equals(zenbeviaGroup.Key, StringComparison.Ordinal)))
              {
                // A dry run never marks an ZENBEVIA as sent. This keeps a later real run from skipping
                // it.
                if (dryRun)
                {
                  ticketToRefund.ZenbeviaSent = false;
                }
                else
                {
                  // A null answer counts as a failure, and the session's last command error
                  // becomes the error text.
                  if (answer?.State == ActionStateEnum.Completed)
                    ticketToRefund.ZenbeviaSent = true;
                  else
                  {
                    ticketToRefund.ZenbeviaSent = false;
                    // A later error is appended to the existing error instead of replacing it. For
                    // example, "X" becomes "X\nOn ZENBEVIA send: Y".
                    ticketToRefund.Error = ticketToRefund.Error == null ? gdsSession.LastCommandError : ticketToRefund.Error + "\nOn ZENBEVIA send: " + gdsSession.LastCommandError;
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Writes one remark for each distinct remark text shared by eligible tickets, using the remark
    /// type configured for the GDS. Returns true only when at least one write completed outside a
    /// dry run; FareRefundAsync uses that to decide on a commit. It returns false in a dry run or
    /// when nothing is eligible.
    /// </summary>
    private static async Task<bool> WriteRemarksAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      WorkItem workItem,
      IEnumerable<TicketToRefund> ticketsToRefund,
      bool dryRun,
      CancellationToken ct)
    {
      TicketToRefund[] allTickets = ticketsToRefund as TicketToRefund[] ?? ticketsToRefund.ToArray();
      // Returns false at once when every ticket either has no remark or already has it written.
      if (!allTickets.All(x => string.IsNullOrWhiteSpace(x.Remark) || x.RemarkWrote))
      {
        IEnumerable<IGrouping<string, TicketToRefund>> remarkGroups = allTickets.Where(x =>
        {
          // A ticket needs a refunded-true outcome, a Synchronized state and no error text. Any
          // earlier error, such as a failed ZENBEVIA send, therefore suppresses its remark.
          if (string.IsNullOrWhiteSpace(x.Remark) || x.RemarkWrote || !string.IsNullOrWhiteSpace(x.Error) || x.TicketSyncState != SyncStateEnum.Synchronized)
            return false;
          return x.Refunded.GetValueOrDefault();
        }).GroupBy(x => x.Remark);
        bool result = false;
        foreach (IGrouping<string, TicketToRefund> grouping in remarkGroups)
        {
          // The remark text is used as a plain template string, and the action does not end the
          // work item.
          GdsWriteRemarkAction action = new GdsWriteRemarkAction(new PlainTextTemplate()
          {
            TemplateString = grouping.Key
          }, GdsVoluntaryRefundAction.GetRemarkTypeForGds(gdsSession.GDSType), null, GdsActionEndEnum.None)
          {
            DryRun = dryRun
          };
          ActionResultAnswer answer = await action.DoActionAsync(workItem, context, ct).ConfigureAwait(false);
          foreach (TicketToRefund ticketToRefund in grouping)
          {
            // A dry run never marks a remark as written, so a later real run still writes it.
            if (dryRun)
            {
              ticketToRefund.RemarkWrote = false;
            }
            else
            {
              if (answer?.State == ActionStateEnum.Completed)
              {
                result = true;
                ticketToRefund.RemarkWrote = true;
              }
              else
              {
                ticketToRefund.RemarkWrote = false;
                // A later error is appended with a "Remark write: " prefix. For example, "X"
                // becomes "X\nRemark write: Y".
                ticketToRefund.Error = ticketToRefund.Error == null ? gdsSession.LastCommandError : ticketToRefund.Error + "\nRemark write: " + gdsSession.LastCommandError;
              }
            }
          }
        }
        return result;
      }
      return false;
    }

    /// <summary>
    /// Reads the configured remark type name for the session's GDS and parses it
    /// case-insensitively. For example, a setting of "general" gives General. Other GDS types use
    /// "General", and a value that does not parse logs a warning and falls back to General.
    /// </summary>
    private static GdsRemarkTypeEnum GetRemarkTypeForGds(GdsEnum gds)
    {
      string remarkType;
      switch (gds)
      {
        case GdsEnum.Amadeus:
          remarkType = AmadeusSettings.RemarkTypeForRefundRules;
          break;
        case GdsEnum.Sabre:
          remarkType = SabreSettings.RemarkTypeForRefundRules;
          break;
        case GdsEnum.Galileo:
          remarkType = GalileoSettings.RemarkTypeForRefundRules;
          break;
        case GdsEnum.Apollo:
          remarkType = ApolloSettings.RemarkTypeForRefundRules;
          break;
        case GdsEnum.Worldspan:
          remarkType = WorldspanSettings.RemarkTypeForRefundRules;
          break;
        default:
          remarkType = "General";
          break;
      }
      GdsRemarkTypeEnum result;
      if (Enum.TryParse(remarkType, true, out result))
        return result;
      Log.ForContext(typeof (GdsVoluntaryRefundAction)).Warning("Can't determine remark type for Full Refund {Gds}", gds);
      return GdsRemarkTypeEnum.General;
    }

    /// <summary>
    /// Asks the session for refund candidates and records a summary. It then runs two optional
    /// fare-rule checks before building RefundCandidates. Each early exit returns HasError true,
    /// with the flag for its reason set, and records a history event on result.
    /// </summary>
    public static async Task<GdsVoluntaryRefundAction.RefundCandidates> CalculateCandidatesAsync(
      DataContext context,
      GdsSessionOptimization gdsSession,
      ActionResultAnswer result,
      GdsBooking book,
      GdsTicket[] filteredTickets,
      Refunds.v3.TesterOptionsEnum options,
      bool suppressFareRefund,
      bool ignoreFareRuleError,
      bool ignoreFareRuleNonProcessed,
      CancellationToken ct)
    {
      RefundParameters refundParameters = await gdsSession.CalculateRefundCandidatesAsync(context, book, filteredTickets, options, ct);
      VerifiedTickets[] verifiedTickets = refundParameters.Tickets;
      // No verified groups, or a null array, gives HasError true with both fare-rule flags false.
      if (verifiedTickets == null || verifiedTickets.Length == 0)
      {
        result.HistoryEvent = (HistoryEvent) EVDEFEN.API.Internal.Processor.Actions.History.HistoryItemVerifyTicketsNoResult.Record(context, (Travel.DataFabric.Gds.GdsSession) gdsSession);
        return new GdsVoluntaryRefundAction.RefundCandidates(true, refundParameters, suppressFareRefund, false, false);
      }
      EVDEFEN.API.Internal.Processor.Actions.History.HistoryItemVerifyTicketsResultSummary.Record(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, verifiedTickets);
      // Both checks run only with CheckTicketRule, and groups already marked Processed are exempt
      // from both.
      if (options.HasFlag(Refunds.v3.TesterOptionsEnum.CheckTicketRule))
      {
        VerifiedTickets[] withRulesProblem = verifiedTickets.Where(x =>
        {
          if (x.Processed)
            return false;
          RuleProcessingCaseEnum? processingError = x.Refundable?.Details?.TicketFareRule?.ProcessingError;
          // Selects groups whose fare rule reports ExceptionDuringProcessing. The HasValue term
          // stops a null error from matching through GetValueOrDefault.
          return processingError.GetValueOrDefault() == RuleProcessingCaseEnum.ExceptionDuringProcessing & processingError.HasValue;
        }).ToArray();
        if (withRulesProblem.Any() && !ignoreFareRuleError)
        {
          result.HistoryEvent = (HistoryEvent) EVDEFEN.API.Internal.Processor.Actions.History.HistoryItemVerifyTicketsNoRuleError.Record(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, withRulesProblem);
          return new GdsVoluntaryRefundAction.RefundCandidates(true, refundParameters, suppressFareRefund, true, false);
        }
      }
      // Runs after the exception check, so a group with a thrown rule stops the refund there
      // first, unless ignoreFareRuleError is set.
      if (options.HasFlag(Refunds.v3.TesterOptionsEnum.CheckTicketRule))
      {
        VerifiedTickets[] withRulesProblem = verifiedTickets.Where(x =>
        {
          if (x.Processed)
            return false;
          CheckRefundResult refundable = x.Refundable;
          if (refundable == null)
            return true;
          // The comparison with false is true when any link in the chain is null or when
          // ProcessingError has any value. For example, Details null gives null != false, which is
          // true, so the group is flagged. Only a present rule with no processing error passes.
          return refundable.Details?.TicketFareRule?.ProcessingError.HasValue != false;
        }).ToArray();
        if (withRulesProblem.Any() && !ignoreFareRuleNonProcessed)
        {
          result.HistoryEvent = (HistoryEvent) EVDEFEN.API.Internal.Processor.Actions.History.HistoryItemVerifyTicketsRuleNotProcessed.Record(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, withRulesProblem);
          return new GdsVoluntaryRefundAction.RefundCandidates(true, refundParameters, suppressFareRefund, false, true);
        }
      }
      // Sets Rejected as the starting state for the refund phases. RefundTicketsAsync replaces it
      // only with a state that compares greater, so the enum order decides which phase outcome
      // wins.
      result.State = ActionStateEnum.Rejected;
      return new GdsVoluntaryRefundAction.RefundCandidates(false, refundParameters, suppressFareRefund, false, false);
    }

    public static async Task<ActionStateEnum> RefundTicketsAsync(
      DataContext context,
      WorkItem workItem,
      GdsSessionOptimization gdsSession,
      VoluntaryRefundTicketResultAnswer result,
      GdsTicket[] filteredTickets,
      GdsBooking book,
      GdsVoluntaryRefundAction.RefundCandidates refundCandidates,
      bool allowRefundWithPenalty,
      bool dryRun,
      bool allowSubstituteByIata,
      bool usePnr,
      bool suppressFareRefund,
      CancellationToken ct)
    {
      // Any calculation error, including a fare-rule stop, makes this step return InDoubt without
      // refunding anything.
      if (refundCandidates.HasError || refundCandidates.VerifiedTickets == null)
        return ActionStateEnum.InDoubt;
      VerifiedTickets[] verifiedTickets = refundCandidates.VerifiedTickets;
      // Null sets become empty, so the length checks below need no null checks.
      VerifiedTickets[] refundWithFare = refundCandidates.RefundWithFare ?? Array.Empty<VerifiedTickets>();
      VerifiedTickets[] refundWithPenaltyTickets = refundCandidates.RefundWithPenaltyTickets ?? Array.Empty<VerifiedTickets>();
      VerifiedTickets[] taxRefundOnlyTickets = refundCandidates.TaxRefundOnlyTickets ?? Array.Empty<VerifiedTickets>();
      // For NDC1F, one call refunds all candidates, and the three phases are skipped.
      if (gdsSession.GDSType == GdsEnum.NDC1F)
      {
        RefundTicketResultAnswer phaseAnswer = await GdsVoluntaryRefundAction.RefundAllNdcAsync(context, workItem, gdsSession, book, refundCandidates, ct).ConfigureAwait(false);
        result.HistoryEvent = phaseAnswer.HistoryEvent;
        result.AddTicketRefundError(phaseAnswer.TicketsToRefund, phaseAnswer.HistoryEvent?.Index);
        // result.State keeps the greater of its current value and the phase's state, and
        // HistoryEvent holds the last phase's event.
        if (phaseAnswer.State > result.State)
          result.State = phaseAnswer.State;
      }
      else
      {
        if (refundWithFare.Length != 0)
        {
          RefundTicketResultAnswer phaseAnswer = await GdsVoluntaryRefundAction.FareRefundAsync(context, workItem, (Travel.DataFabric.Gds.GdsSession) gdsSession, book, filteredTickets, refundWithFare, dryRun, allowSubstituteByIata, ct);
          result.HistoryEvent = phaseAnswer.HistoryEvent;
          result.AddTicketRefundError(phaseAnswer.TicketsToRefund, phaseAnswer.HistoryEvent?.Index);
          if (phaseAnswer.State > result.State)
            result.State = phaseAnswer.State;
        }
        // Later phases run only while the state compares below InDoubt. InDoubt, or any state
        // ordered after it, stops the remaining phases.
        if (result.State < ActionStateEnum.InDoubt && refundWithPenaltyTickets.Length != 0)
        {
          // When penalty refunds are disabled by setting, this phase runs with dryRun forced to
          // true.
          RefundTicketResultAnswer phaseAnswer = await GdsVoluntaryRefundAction.FareRefundAsync(context, workItem, (Travel.DataFabric.Gds.GdsSession) gdsSession, book, filteredTickets, refundWithPenaltyTickets, dryRun || !allowRefundWithPenalty, allowSubstituteByIata, ct);
          result.HistoryEvent = phaseAnswer.HistoryEvent;
          result.AddTicketRefundError(phaseAnswer.TicketsToRefund, phaseAnswer.HistoryEvent?.Index);
          if (phaseAnswer.State > result.State)
            result.State = phaseAnswer.State;
        }
        if (result.State < ActionStateEnum.InDoubt && taxRefundOnlyTickets.Length != 0)
        {
          // Tax-only groups go through RefundTicketTaxesAsync, which takes usePnr. This phase has
          // no restarts, ZENBEVIA or remarks.
          RefundTicketResultAnswer phaseAnswer = await GdsVoluntaryRefundAction.TaxRefundAsync(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, filteredTickets, taxRefundOnlyTickets, allowSubstituteByIata, usePnr, ct);
          result.HistoryEvent = phaseAnswer.HistoryEvent;
          result.AddTicketRefundError(phaseAnswer.TicketsToRefund, phaseAnswer.HistoryEvent?.Index);
          if (phaseAnswer.State > result.State)
            result.State = phaseAnswer.State;
        }
      }
      // The pause is in seconds, and 0 falls back to 5, giving Task.Delay 5 * 1000 = 5000 ms.
      // Cancelling ct ends the delay with an exception before any re-read.
      int totalDelay = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Refund);
      if (totalDelay == 0)
        totalDelay = 5;
      await Task.Delay(totalDelay * 1000, ct).ConfigureAwait(false);
      List<VoluntaryRefundResult> voluntaryRefundResultList = new List<VoluntaryRefundResult>();
      List<GdsTicket> gdsTicketList = new List<GdsTicket>();
      DateTime utcNow = DateTime.UtcNow;
      // A GDS type with no fabric name throws before any ticket is re-read.
      string fabricName = GdsBackendBase.Gds2FabricName(gdsSession.GDSType) ?? throw new InvalidOperationException(string.Format("Could not get ObjectFabric for {0}.", gdsSession.GDSType));
      CacheUseHint cacheUse = context.CacheUse;
      BackendHintEnum backendHints = context.BackendHints;
      try
      {
        // The cache and backend hints are adjusted for the re-reads and restored in finally.
        context.CacheUse &= ~CacheUseHint.DisableSearchInMarketData2;
        context.CacheUse |= CacheUseHint.OverrideWaitTime5Sec;
        context.CacheUse |= CacheUseHint.CheckObjectFabricBeforeUse;
        context.BackendHints |= BackendHintEnum.DisableDisplayQueueRead;
        foreach (VerifiedTickets verifiedTicket in verifiedTickets)
        {
          foreach (TicketProcessResult ticket in verifiedTicket.Tickets)
          {
            // Every verified ticket is re-read, across all groups, including tickets whose phase
            // failed or was skipped.
            IPersistentObject persistentObject = await ObjectFabric.GetObjectAsync(typeof (GdsTicket), ticket.TicketNo, context, fabricName, false, ct, false).ConfigureAwait(false);
            GdsTicket gdsTicket = persistentObject as GdsTicket;
            if (gdsTicket != null)
            {
              // Places the re-read ticket in the context under its LockId.
              context[gdsTicket.LockId] = gdsTicket;
              Log.ForContext(typeof (GdsVoluntaryRefundAction)).Debug("Ticket {TicketNo} re-read completed. Status:{GeneralizedStatus}", gdsTicket.DisplayTicketNo, gdsTicket.GeneralizedStatus);
            }
            // A ticket counts as refunded only when its last successful sync is later than utcNow,
            // which is taken after the delay, and its status contains "RFND". The check is ordinal
            // and case-sensitive, so "rfnd" does not match.
            if (gdsTicket != null && gdsTicket.LastSuccessSyncTime > utcNow && gdsTicket.GeneralizedStatus.IndexOf("RFND", StringComparison.Ordinal) >= 0)
            {
              gdsTicketList.Add(gdsTicket);
              // Each confirmed ticket gets a result tied to the work item and to the index of the
              // last phase's history event, and it is saved at once.
              VoluntaryRefundResult voluntaryRefundResult = new VoluntaryRefundResult(verifiedTicket, ticket, workItem.GuidId, suppressFareRefund, result.HistoryEvent?.Index);
              await voluntaryRefundResult.SaveAsync(context, false, ct);
              voluntaryRefundResultList.Add(voluntaryRefundResult);
            }
          }
        }
        // Refunded lists only tickets confirmed by the re-read. The returned state still comes
        // from the phases.
        result.Refunded = gdsTicketList.ToArray();
      }
      finally
      {
        context.CacheUse = cacheUse;
        context.BackendHints = backendHints;
      }
      return result.State;
    }

    /// <summary>
    /// Throws ArgumentException for any session that is not NDC1F. On success it marks every
    /// candidate ticket as refunded. Exceptions map the same way as in the GDS phases:
    /// PostponeNeeded and BreakProcessing give Postpone, FatalFunctionCall gives Fatal, and others
    /// propagate.
    /// </summary>
    private static async Task<RefundTicketResultAnswer> RefundAllNdcAsync(
      DataContext context,
      WorkItem workItem,
      GdsSessionOptimization gdsSession,
      GdsBooking book,
      GdsVoluntaryRefundAction.RefundCandidates refundCandidates,
      CancellationToken ct)
    {
      if (gdsSession.GDSType != GdsEnum.NDC1F)
        throw new ArgumentException("Method RefundAllNdcAsync is for NDC1F session only.");
      RefundTicketResultAnswer result = new RefundTicketResultAnswer();
      try
      {
        GdsBooking refundResultBooking = await gdsSession.VoluntaryRefundAllTicketsAsync(context, book, refundCandidates, ct);
        // One timestamp, taken after the call returns, is stamped on every candidate ticket in
        // every group, not only those in the fare set.
        DateTime refundTimeUtc = DateTime.UtcNow;
        foreach (VerifiedTickets verifiedTicket in refundCandidates.VerifiedTickets)
        {
          foreach (TicketProcessResult ticket in verifiedTicket.Tickets)
          {
            ticket.Refunded = new DateTime?(refundTimeUtc);
            ticket.RefundPcc = gdsSession.CurrentPCC;
          }
        }
        result.State = ActionStateEnum.Completed;
        return result;
      }
      catch (PostponeNeededException ex)
      {
        // Prefers the GDS error text and falls back to the reason.
        string error = ex.GdsError ?? ex.Reason;
        result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, error, ct: ct).ConfigureAwait(false);
        result.State = ActionStateEnum.Postpone;
        return result;
      }
      catch (FatalFunctionCallException ex)
      {
        string error = ex.Message;
        result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, error, ct: ct).ConfigureAwait(false);
        result.State = ActionStateEnum.Fatal;
        return result;
      }
      catch (BreakProcessingException ex)
      {
        string error = ex.Message;
        result.HistoryEvent = await HistoryItemTicketsRefundError.RecordAsync(context, (Travel.DataFabric.Gds.GdsSession) gdsSession, error, ct: ct).ConfigureAwait(false);
        result.State = ActionStateEnum.Postpone;
        return result;
      }
    }

    /// <summary>
    /// Passes this action's AllowSubstituteByIata and UsePnr to the static implementation.
    /// </summary>
    private Task<RefundTicketResultAnswer> TaxRefundAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      GdsTicket[] tickets,
      VerifiedTickets[] verifiedTickets,
      CancellationToken ct)
    {
      return GdsVoluntaryRefundAction.TaxRefundAsync(context, gdsSession, tickets, verifiedTickets, this.AllowSubstituteByIata, this.UsePnr, ct);
    }

    /// <summary>
    /// Refunds taxes only, office by office, like the fare phase but without restarts, ZENBEVIA,
    /// remarks or commit. Any failure returns at once with the state that matches it.
    /// </summary>
    private static async Task<RefundTicketResultAnswer> TaxRefundAsync(
      DataContext context,
      Travel.DataFabric.Gds.GdsSession gdsSession,
      GdsTicket[] tickets,
      VerifiedTickets[] verifiedTickets,
      bool allowSubstituteByIata,
      bool usePnr,
      CancellationToken ct)
    {
      RefundTicketResultAnswer result = new RefundTicketResultAnswer();
      List<TicketToRefund> allToRefund = new List<TicketToRefund>();
      foreach (VerifiedTickets verifiedTicket in verifiedTickets)
      {
        GdsTicket[] groupTickets = tickets.Where(t => verifiedTicket.Tickets.Any(x => x.TicketNo == t.TicketNo)).ToArray();
        // Only ReturnTaxes is copied. Refundable may be null here, and then TaxesToRefund is null.
        allToRefund.AddRange(groupTickets.Select(x => new TicketToRefund(x)
        {
          TaxesToRefund = verifiedTicket.Refundable?.ReturnTaxes
        }).ToArray());
      }
      // Assigned before the loop, so every early return already carries the ticket list. Later
      // changes to these shared TicketToRefund objects still show through.
      result.TicketsToRefund = allToRefund.ToArray();
      await using (GdsPccScope pccContext = new GdsPccScope(context, gdsSession))
      {
        // Offices are computed once from all tickets, since this phase has no restart loop.
        GdsOfficeInfo[] refundOffices = await GdsVoluntaryRefundAction.GetRefundOfficesAsync(context, gdsSession, allToRefund, allowSubstituteByIata, ct);
        int index = 0;
        while (index < refundOffices.Length)
        {
          GdsOfficeInfo office = refundOffices[index];
          string currentPcc = gdsSession.CurrentPCC;
          if (!await gdsSession.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
          {
            result.HistoryEvent = (HistoryEvent) HistoryItemRefundTicketsSwitchOfficeError.Record(context, gdsSession, currentPcc, office.OfficeId);
            result.State = ActionStateEnum.InDoubt;
            return result;
          }
          Travel.DataFabric.Gds.PrintersContext printers = await gdsSession.SetPrintersAsync(context, office.TicketPrinterCountryCode, (string) null, office.HardcopyPrinterAddress, office.InvoiceItineraryPrinterAddress, ct).ConfigureAwait(false);
          try
          {
            if (!printers.IsDesignated)
            {
              result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, gdsSession, printers, ct: ct).ConfigureAwait(false);
              result.State = ActionStateEnum.InDoubt;
              result.ErrorInfo = printers.Error;
              return result;
            }
            foreach (TicketToRefund toRefund in allToRefund)
            {
              // The try, catch and finally below form the body of this if, so the finally runs
              // only for tickets that were attempted.
              if (!toRefund.Refunded.HasValue && !toRefund.NothingToRefund && office.OfficeId == toRefund.RefundPcc)
              try
              {
                bool taxResult = await gdsSession.RefundTicketTaxesAsync(context, toRefund, usePnr, ct);
                if (!taxResult)
                {
                  result.HistoryEvent = await HistoryItemTicketsTaxRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                  result.State = ActionStateEnum.InDoubt;
                  return result;
                }
                // Set after every successful ticket. A result with no attempted tickets keeps its
                // initial state.
                result.State = ActionStateEnum.Completed;
              }
              catch (PostponeNeededException ex)
              {
                // An existing error text is kept. The state mapping matches the fare phase:
                // Postpone, Fatal, Postpone.
                if (string.IsNullOrWhiteSpace(toRefund.Error))
                  toRefund.Error = ex.GdsError ?? ex.Reason;
                result.HistoryEvent = await HistoryItemTicketsTaxRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                result.State = ActionStateEnum.Postpone;
                return result;
              }
              catch (FatalFunctionCallException ex)
              {
                if (string.IsNullOrWhiteSpace(toRefund.Error))
                  toRefund.Error = ex.Message;
                result.HistoryEvent = await HistoryItemTicketsTaxRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                result.State = ActionStateEnum.Fatal;
                return result;
              }
              catch (BreakProcessingException ex)
              {
                if (string.IsNullOrWhiteSpace(toRefund.Error))
                  toRefund.Error = ex.Message;
                result.HistoryEvent = await HistoryItemTicketsTaxRefundError.RecordAsync(context, gdsSession, allToRefund.AsEnumerable(), ct: ct).ConfigureAwait(false);
                result.State = ActionStateEnum.Postpone;
                return result;
              }
              finally
              {
                // Copies the refund time and current PCC into the matching TicketProcessResult.
                // Unlike the fare phase, there is no office-id fallback.
                if (toRefund.Refunded.GetValueOrDefault())
                {
                  TicketProcessResult ticketProcessResult = verifiedTickets.SelectMany(x => x.Tickets).FirstOrDefault(x => x.TicketNo == toRefund.TicketNo);
                  if (ticketProcessResult != null)
                  {
                    ticketProcessResult.Refunded = toRefund.RefundTimeUtc;
                    ticketProcessResult.RefundPcc = gdsSession.CurrentPCC;
                  }
                }
              }
            }
          }
          finally
          {
            await printers.DisposeAsync();
          }
          ++index;
        }
        return result;
      }
    }

    /// <summary>
    /// Pairs the screening state with the tickets that passed it. Callers use FilteredTickets only
    /// when State is Completed.
    /// </summary>
    public class PrepareTicketsResult
    {
      public PrepareTicketsResult(ActionStateEnum state, GdsTicket[] filteredTickets)
      {
        this.State = state;
        this.FilteredTickets = filteredTickets;
      }

      public ActionStateEnum State { get; }

      public GdsTicket[] FilteredTickets { get; }
    }

    /// <summary>
    /// Holds the verified groups and the three refund sets derived from them, plus the error flags
    /// from CalculateCandidatesAsync.
    /// </summary>
    public class RefundCandidates
    {
      /// <summary>
      /// Deserialization constructor. It stores the three sets and RefundParameters exactly as
      /// given, including null.
      /// </summary>
      [System.Text.Json.Serialization.JsonConstructor]
      [Newtonsoft.Json.JsonConstructor]
      public RefundCandidates(
        bool hasError,
        RefundParameters refundParameters,
        VerifiedTickets[] refundWithFare,
        VerifiedTickets[] refundWithPenaltyTickets,
        VerifiedTickets[] taxRefundOnlyTickets,
        bool hasFareRuleError,
        bool fareRuleNonProcessed)
      {
        this.HasError = hasError;
        this.RefundParameters = refundParameters;
        this.RefundWithFare = refundWithFare;
        this.RefundWithPenaltyTickets = refundWithPenaltyTickets;
        this.TaxRefundOnlyTickets = taxRefundOnlyTickets;
        this.HasFareRuleError = hasFareRuleError;
        this.FareRuleNonProcessed = fareRuleNonProcessed;
      }

      /// <summary>
      /// Derives the three sets from refundParameters. When hasError is set, all sets are null. A
      /// group can appear in more than one set, or in none. For example, a FullRefund group whose
      /// fare does not match lands in no set unless suppressFareRefund moves it to tax-only.
      /// </summary>
      public RefundCandidates(
        bool hasError,
        RefundParameters refundParameters,
        bool suppressFareRefund,
        bool hasFareRuleError,
        bool fareRuleNonProcessed)
      {
        VerifiedTickets[] tickets = refundParameters?.Tickets;
        // Fare set: the fare must match, the penalty must be absent or zero, and the possibility
        // must be FullRefund or RefundWithPenalty. So a RefundWithPenalty group with zero penalty
        // is refunded here as a full fare.
        this.RefundWithFare = hasError ? null : tickets?.Where(x =>
        {
          if (suppressFareRefund || x.Refundable == null)
            return false;
          // The returned base fare must equal either the base fare or the equivalent fare.
          if (!(x.BaseFare == x.Refundable.ReturnBaseFare || x.EquivFare == x.Refundable.ReturnBaseFare))
            return false;
          if (!(x.Refundable.PenaltyAmount == null || x.Refundable.PenaltyAmount.IsZero))
            return false;
          RefundPossibilityEnum refundPossibility = x.Refundable.RefundPossibility;
          return refundPossibility == RefundPossibilityEnum.FullRefund || refundPossibility == RefundPossibilityEnum.RefundWithPenalty;
        }).ToArray();
        // Penalty set: the penalty must be nonzero and the possibility must be RefundWithPenalty.
        // For example, a penalty of 30 puts the group here and keeps it out of the fare set.
        this.RefundWithPenaltyTickets = hasError ? null : tickets?.Where(x =>
        {
          if (suppressFareRefund || x.Refundable == null)
            return false;
          MoneyValue penaltyAmount = x.Refundable.PenaltyAmount;
          if (penaltyAmount == null || penaltyAmount.IsZero)
            return false;
          return x.Refundable.RefundPossibility == RefundPossibilityEnum.RefundWithPenalty;
        }).ToArray();
        // Tax-only set: TaxRefund groups, plus FullRefund groups when fare refunds are suppressed.
        this.TaxRefundOnlyTickets = hasError ? null : tickets?.Where(x =>
        {
          if (x.Refundable == null)
            return false;
          RefundPossibilityEnum refundPossibility = x.Refundable.RefundPossibility;
          if (suppressFareRefund && refundPossibility == RefundPossibilityEnum.FullRefund)
            return true;
          return refundPossibility == RefundPossibilityEnum.TaxRefund;
        }).ToArray();
        this.HasError = hasError;
        this.HasFareRuleError = hasFareRuleError;
        this.FareRuleNonProcessed = fareRuleNonProcessed;
        // A null refundParameters is replaced with an empty one, so VerifiedTickets, which
        // dereferences it, has an object to read.
        this.RefundParameters = refundParameters ?? new RefundParameters((VerifiedTickets[]) null);
      }

      /// <summary>
      /// Settable, and VerifiedTickets reads through it, so replacing it changes VerifiedTickets
      /// but not the three stored sets.
      /// </summary>
      public RefundParameters RefundParameters { get; set; }

      public bool HasError { get; }

      public bool HasFareRuleError { get; }

      public bool FareRuleNonProcessed { get; }

      public VerifiedTickets[] VerifiedTickets => this.RefundParameters.Tickets;

      public VerifiedTickets[] RefundWithFare { get; }

      public VerifiedTickets[] RefundWithPenaltyTickets { get; }

      public VerifiedTickets[] TaxRefundOnlyTickets { get; }
    }
  }
}
