/*
 * Abstract base for conditions evaluated against a GDS ticket, given either in tiny form or in
 * full. The public IsAcceptAsync overloads wrap the subclass's OnIsAcceptAsync. A set ForcedResult
 * short-circuits with a history record; otherwise the call is timed, the elapsed milliseconds are
 * stored on the result and, when LogResult is on, the result is recorded. CheckAsync lazily
 * creates the Error holder that subclasses fill in OnCheckAsync. Similarity to other conditions is
 * delegated to SimilarAttribute and drives EmulateCondition, which merges this condition into a
 * TracedTicketCondition for a requested outcome.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
  public abstract class TicketCondition : ICondition, ISimilarity
  {
    /// <summary>
    /// Logger bound to the concrete subclass type, set once in the constructor.
    /// </summary>
    protected readonly ILogger Logger;

    [Editable(false)]
    public abstract string DisplayName { get; }

    public abstract bool HasProperties { get; }


    protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct);

    protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct);


    /// <summary>
    /// Every new instance gets a fresh Id and has result logging enabled by default.
    /// </summary>
    protected TicketCondition()
    {
      Id = Guid.NewGuid();
      LogResult = true;
      Logger = Log.ForContext(GetType());
    }


    public Guid Id { get; set; }


    public virtual string CheckTitle(string checkItemName)
    {
      // A null or whitespace name gives DisplayName alone; a name X gives DisplayName followed by
      // " for X".
      return string.IsNullOrWhiteSpace(checkItemName) ? DisplayName : DisplayName + " for " + checkItemName;
    }


    public IEnumerable<ICondition> GetPlainConditions()
    {
      // Flattens the tree depth-first with this condition first. When InnerConditions is null,
      // which is the base default, the result holds only this condition.
      if (InnerConditions == null) return new TicketCondition[] { this };

      var list = new List<ICondition>() { this };
      foreach (var ic in InnerConditions)
      {
        list.AddRange(ic.GetPlainConditions());
      }

      return list;
    }


    public virtual string GetDisplayName(int indentLevel = 0)
    {
      // An indent of 2 prefixes two tab characters; a zero or negative indent adds none.
      return indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;
    }


    [Editable(false)]
    public virtual string NameOfBlock => DisplayName;

    [Editable(false)]
    public virtual string Description => string.Empty;

    [Editable(false)] public virtual string[] Tags => [];


    /// <summary>
    /// Excluded from JSON; the base class has no child conditions.
    /// </summary>
    [JsonIgnore]
    public virtual IEnumerable<ICondition> InnerConditions => null;


    public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      // Error is created once and kept across later checks. It must exist before OnCheckAsync runs
      // so that subclasses can add errors without a null test.
      Error ??= new CheckError(Id, DisplayName);

      return OnCheckAsync(context, checkData, ct);
    }

    [JsonIgnore]
    public CheckError Error { get; set; }


    protected virtual Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      return Task.CompletedTask;
    }


    public bool LogResult { get; set; }

    /// <summary>
    /// When set, evaluation is skipped and this value is returned as the result.
    /// </summary>
    public bool? ForcedResult { get; set; }



    /// <summary>
    /// Reuses the session stored in the context, otherwise opens one; a failed open aborts with a
    /// BreakProcessingException carrying DisplayName and the error. When a booking is given whose
    /// PNR differs from the session's current PNR, that PNR is loaded first. A null booking skips
    /// this step.
    /// </summary>
    protected async Task<GdsSession> GetOrOpenGdsSessionAsync(DataContext context, GdsEnum gds, string pcc, GdsBooking book, CancellationToken ct)
    {
      GdsSession session = GdsSession.GetSessionFromContext(context, gds, false);
      if (session == null)
      {
        var openResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct).ConfigureAwait(false);
        if (!openResult.Ok) throw new BreakProcessingException(this.DisplayName, $"Cannot open {gds} session. {openResult.Error}");
        session = openResult.Session;
      }

      if (book != null && session.CurrentPNR != book.PNR)
      {
        await session.LoadPnrIntoAaaAsync(context, book.PNR, ct).ConfigureAwait(false);
      }

      return session;
    }


    public async Task<ConditionResultEx> IsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
      // A forced result is recorded and returned at once, so it is not timed and bypasses
      // LogResult.
      if (ForcedResult.HasValue)
      {
        HistoryItemTicketConditionForcedResult.Record(context, this, ticketTiny.DisplayTicketNo, ForcedResult.Value);
        return new ConditionResultEx(this, ForcedResult.Value);
      }

      var sw = Stopwatch.StartNew();
      var result = await OnIsAcceptAsync(gds, ticketTiny, context, ct).ConfigureAwait(false);
      sw.Stop();
      // Timing covers only the subclass's OnIsAcceptAsync, not the forced-result check or the
      // history logging.
      result.ElapsedMilliseconds = sw.ElapsedMilliseconds;


      if (LogResult)
        HistoryItemTicketConditionResultEx.Record(context, this, ticketTiny.DisplayTicketNo, result);

      return result;
    }


    public async Task<ConditionResultEx> IsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
      // Only this overload checks cancellation up front, before even the forced result.
      ct.ThrowIfCancellationRequested();

      if (ForcedResult.HasValue)
      {
        HistoryItemTicketConditionForcedResult.Record(context, this, tkt.DisplayTicketNo, ForcedResult.Value);
        return new ConditionResultEx(this, ForcedResult.Value);
      }

      var sw = Stopwatch.StartNew();
      var result = await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
      sw.Stop();
      result.ElapsedMilliseconds = sw.ElapsedMilliseconds;


      if (LogResult)
        HistoryItemTicketConditionResultEx.Record(context, this, tkt.DisplayTicketNo, result);

      return result;
    }


    public virtual bool IsSimilar(object otherItem)
    {
      // Objects that are not a TicketCondition are never similar.
      return otherItem is TicketCondition other && SimilarAttribute.IsSimilar(this, other);
    }


    public virtual string[] GetDifferences(object otherItem)
    {
      return SimilarAttribute.GetDifferences(this, otherItem);
    }


    public BelbeRix.Similar.ChangeBase GetChanges(object oldItem)
    {
      return SimilarAttribute.GetChanges(this, oldItem);
    }


    public override string ToString()
    {
      return "\"" + DisplayName + "\"";
    }


    /// <summary>
    /// Each access builds a new result object tied to this condition.
    /// </summary>
    protected ConditionResultEx True => new ConditionResultEx(this, true);

    protected ConditionResultEx False => new ConditionResultEx(this, false);

    protected ConditionResultEx TrueFalse(bool result) => result ? this.True : this.False;


    /// <summary>
    /// Combines this condition with a trace under a requested outcome, looking only at similar
    /// conditions of the exact same runtime type. The four arrays hold true, false, can-be-true and
    /// can-be-false conditions. A result built with this as its last argument marks a conflict.
    /// Example for MustBeTrue: if CanBeFalse is {A}, CanBeTrue is {A} and A is similar, the
    /// difference is empty, so A and this move to TrueConditions and A leaves both can-be lists. If
    /// CanBeTrue is empty, A conflicts.
    /// </summary>
    public virtual TracedTicketCondition EmulateCondition(TracedTicketCondition tracedCondition, EmulatedEnum emulateResult)
    {
      switch (emulateResult)
      {
        case EmulatedEnum.MustBeTrue:
          {
            // A similar condition already known to be false contradicts MustBeTrue.
            var cndsfsame = tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
            if (cndsfsame.Length > 0)
            {
              return new TracedTicketCondition(null, cndsfsame, null, null, this);
            }

            var cndscbesame = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
            var cndsctsame = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();

            // Similar conditions that can be false but cannot be true also contradict.
            cndsfsame = cndscbesame.Except(cndsctsame).ToArray();

            if (cndsfsame.Length > 0)
            {
              return new TracedTicketCondition(null, cndsfsame, null, null, this);
            }

            var cndsbesame = cndscbesame.Concat(cndsctsame).ToArray();
            if (cndsbesame.Length > 0)
              return new TracedTicketCondition(
                tracedCondition.TrueConditions.Union(cndsctsame).Concat(new[] { this }).ToArray(),
                tracedCondition.FalseConditions,
                tracedCondition.CanBeTrueConditions.Except(cndsbesame).ToArray(),
                tracedCondition.CanBeFalseConditions.Except(cndsbesame).ToArray(),
                null);

            // No similar condition is known at all, so the trace constructor handles adding this
            // one.
            return new TracedTicketCondition(tracedCondition, this, EmulatedEnum.MustBeTrue);
          }
        case EmulatedEnum.MustBeFalse:
          {
            // Mirror of MustBeTrue, with the true and false lists swapped.
            var cndst = tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
            if (cndst.Length > 0)
            {
              return new TracedTicketCondition(cndst, null, null, null, this);
            }

            var cndsctsame = tracedCondition.CanBeTrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();
            var cndscbesame = tracedCondition.CanBeFalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();

            cndst = cndsctsame.Except(cndscbesame).ToArray();

            if (cndst.Length > 0)
            {
              return new TracedTicketCondition(cndst, null, null, null, this);
            }

            var cndsbesame = cndscbesame.Concat(cndsctsame.Where(x => x.GetType() == GetType() && IsSimilar(x))).ToArray();

            if (cndsbesame.Length > 0)
              return new TracedTicketCondition(
                tracedCondition.TrueConditions,
                tracedCondition.FalseConditions.Union(cndscbesame).Concat(new[] { this }).ToArray(),
                tracedCondition.CanBeTrueConditions.Except(cndsbesame).ToArray(),
                tracedCondition.CanBeFalseConditions.Except(cndsbesame).ToArray(),
                null);

            return new TracedTicketCondition(tracedCondition, this, EmulatedEnum.MustBeFalse);
          }
        case EmulatedEnum.CanBeTrue:
          {
            var cndsf = tracedCondition.FalseConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();

            if (cndsf.Length > 0)
            {
              return new TracedTicketCondition(null, cndsf, null, null, this);
            }

            // Already true: the trace is kept, and only a previous conflict condition is dropped.
            if (tracedCondition.TrueConditions.Any(x => x.GetType() == GetType() && IsSimilar(x)))
              return tracedCondition.ConflictCondition == null ? tracedCondition :
                new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
                                          tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions, null);

            // Not yet known: this is added to both can-be lists, since either outcome stays
            // possible.
            return new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
              tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
              tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray(), null);
          }
        case EmulatedEnum.CanBeFalse:
          {
            // Mirror of CanBeTrue: a similar condition that is already true conflicts, and one
            // that is already false keeps the trace.
            var cndst = tracedCondition.TrueConditions.Where(x => x.GetType() == GetType() && IsSimilar(x)).ToArray();

            if (cndst.Length > 0)
            {
              return new TracedTicketCondition(cndst, null, null, null, this);
            }

            if (tracedCondition.FalseConditions.Any(x => x.GetType() == GetType() && IsSimilar(x)))
              return tracedCondition.ConflictCondition == null ? tracedCondition :
                new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
                                          tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions, null);

            return new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
              tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
              tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray(), null);
          }
        default:
          throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
      }
    }
  }
}
