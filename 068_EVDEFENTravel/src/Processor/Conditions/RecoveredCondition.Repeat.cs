/*
 * Decides whether a booking's HX segments count as recovered. Both the booking and the ticket
 * entry points call Check, record its result in the history, and return it as a true/false
 * condition result. Check works in one of two modes. When CurrentExecutionOnly is set, it reads
 * only the current run's history session flag. Otherwise it needs the booking's HxRecovered time,
 * optionally no older than LastXHours.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
  [ConditionGroup(Group = "PnrProperties", Order = 12)]
  public class RecoveredCondition : GdsBookingCondition
  {
    /// <summary>
    /// By default any recorded recovery passes, however old, because no hour limit is set.
    /// </summary>
    public RecoveredCondition(): base("PNR_Props", false)
    {
      CurrentExecutionOnly = false;
      LastXHours = null;
    }

    [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "RecoveredCondition_CurrentExecutionOnly")]
    [Similar]
    public bool CurrentExecutionOnly { get; set; }

    [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "RecoveredCondition_LastXHours")]
    [Similar]
    public int? LastXHours { get; set; }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession a,
      DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      // The result is recorded before it is returned, so failed checks appear in the history as
      // well as passed ones.
      var result = Check(context, book);

      HistoryItemRecoveredCheckResult.Record(context, this, book, result);

      return Task.FromResult(TrueFalse(result));
    }

    protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, Gds.GdsSession session,
      DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      var result = Check(context, book);

      HistoryItemRecoveredCheckResult.Record(context, this, book, result);

      return Task.FromResult(TrueFalse(result));
    }

    private bool Check(DataContext context, GdsBooking book)
    {
      // "Current context only" if checked checks HX status in current provisioning context HistorySession.Recovered
      if (CurrentExecutionOnly)
      {
        // A null HistorySession yields null, and null == true is false, so the condition fails
        // without needing the booking at all.
        return context.HistorySession?.HasHxRecovery == true;
      }

      // With no booking or no recovery time there is nothing to measure, so the condition fails.
      if (book == null || book.HxRecovered == null)
      {
        return false;
      }

      // How many hours at most ago PNR could be recovered
      if (LastXHours != null)
      {
        var now = DateTime.UtcNow;
        var timeGap = now - book.HxRecovered;

        // The comparison is strictly greater. With LastXHours = 24, a recovery 30 hours ago fails,
        // while one 10 hours ago or exactly 24 hours ago passes.
        if (timeGap?.TotalHours > LastXHours)
        {
          return false;
        }
      }

      return true;
    }

    public override bool HasProperties => true;

    public override string DisplayName => I18n.GlobalStrings.ConditionTitle_RecoveredCondition;

    public override string Description =>
      "This condition checks if the reservation entering the Start step of the schema with segment status HX has been recovered to status HK.";

    public override string[] Tags => new[] { "recovered", "hx" };

    protected override async System.Threading.Tasks.Task OnCheckAsync(DataContext context, CheckData checkData,
      CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
    {
      base.TraceCheck(context, traceCheckData, tracingStep);
    }

    /// <summary>
    /// Returns the localized title alone, because the mode and hour settings are not included.
    /// </summary>
    public override string ToString()
    {
      return DisplayName;
    }
  }
}
