/*
 * Abstract base for conditions evaluated against a ticket, given either as a lightweight reference
 * or as a fully loaded ticket. Callers use the public IsAcceptAsync overloads: they honour
 * ForcedResult, time the subclass's OnIsAcceptAsync, and record the result in history when
 * LogResult is set. CheckAsync validates configuration through OnCheckAsync and collects problems
 * in Error. Similarity through SimilarAttribute decides which conditions count as the same.
 * EmulateCondition uses that similarity to merge this condition into a trace of known and possible
 * outcomes, reporting conflicts.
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
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public abstract class TicketCondition: ICondition, ISimilarity
{
    protected readonly ILogger Logger;
	[Editable(false)]
    public abstract string DisplayName { get; }
	public abstract bool HasProperties { get; }
    protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct);
    protected abstract Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt,       DataContext context, CancellationToken ct);

    public Guid Id { get; set; }
    /// <summary>
    /// Every instance gets a fresh Id, which CheckAsync attaches to its CheckError. Result logging
    /// starts on, and the logger is tagged with the concrete subclass type.
    /// </summary>
    protected TicketCondition()
    {
        Id = Guid.NewGuid();

        LogResult = true;
        Logger    = Log.ForContext(GetType());
    }
    /// <summary>
    /// Example: DisplayName "Ticket amount" with item name "X" gives "Ticket amount for X"; a null
    /// or blank item name gives DisplayName alone.
    /// </summary>
    public virtual string CheckTitle( string checkItemName ) => string.IsNullOrWhiteSpace( checkItemName ) ? DisplayName : $"{DisplayName} for {checkItemName}";
    /// <summary>
    /// Flattens the tree depth-first, with each node before its children. A leaf, whose
    /// InnerConditions is null as in this base class, yields a one-element array holding itself.
    /// </summary>
    public IEnumerable<ICondition> GetPlainConditions()
    {
        if ( InnerConditions == null ) return new TicketCondition [] { this };

        var list = new List<ICondition> { this };

        foreach ( var cond in InnerConditions )
        {
            list.AddRange( cond.GetPlainConditions() );
        }

        return list;
    }
    /// <summary>
    /// Prefixes one tab per level; zero or negative levels add nothing, so level 2 puts two tabs
    /// before DisplayName.
    /// </summary>
    public virtual string GetDisplayName(int indentLevel = 0) => indentLevel <= 0 ? DisplayName : new string('\t', indentLevel) + DisplayName;

    [Editable(false)]
    public virtual string NameOfBlock => DisplayName;
    [Editable(false)]
    public virtual string Description => string.Empty;
    [Editable(false)]
    public virtual string [] Tags    => Array.Empty<string> ();


    [JsonIgnore]
    public virtual IEnumerable<ICondition> InnerConditions => null;


    public Task CheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        // Created only when absent, so repeated checks add to the same CheckError. It is set
        // before OnCheckAsync runs, so overrides can call Error.AddError directly.
        Error ??= new CheckError( Id, DisplayName );

        return OnCheckAsync(context, checkData, ct);
    }
    [JsonIgnore]
    public CheckError Error { get; set; }
    
    protected virtual Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct) => Task.CompletedTask;
    public bool LogResult { get; set; }

	/// <summary>
	/// When set, both IsAcceptAsync overloads return this value without calling OnIsAcceptAsync and
	/// record only a forced-result history item.
	/// </summary>
	public bool? ForcedResult { get; set; }

    /// <summary>
    /// Reuses the session the context already holds for this GDS and opens one only when none is
    /// found. A failed open aborts processing with BreakProcessingException carrying DisplayName
    /// and the error. When a booking is given and the session's current PNR differs, that PNR is
    /// loaded first; a null booking leaves the session's PNR as it was.
    /// </summary>
    protected async Task<GdsSession> GetOrOpenGdsSessionAsync(DataContext context, GdsEnum gds, string pcc, GdsBooking book, CancellationToken ct)
    {
        var session = GdsSession.GetSessionFromContext(context, gds, false);

        if(session == null)
        {
            var openResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct: ct).ConfigureAwait(false);

            if(!openResult.Ok)
                throw new BreakProcessingException(DisplayName, $"Cannot open {gds} session. {openResult.Error}");

            session = openResult.Session;
        }

        if ( book is not null && session.CurrentPNR != book.PNR )
        {
            await session.LoadPnrIntoAaaAsync(context, book.PNR, ct).ConfigureAwait(false);
        }

        return session;
    }

    /// <summary>
    /// Forced results skip timing and ignore LogResult. Otherwise ElapsedMilliseconds covers only
    /// the subclass evaluation, and history records the result under the ticket's display number.
    /// </summary>
    public async Task<ConditionResultEx> IsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
    {
        if (ForcedResult is not null)
        {
            await HistoryItemTicketConditionForcedResult.RecordAsync(context, this, ticketTiny.DisplayTicketNo, ForcedResult.Value, ct).ConfigureAwait(false);

            return new ConditionResultEx(this, ForcedResult.Value);
        }

        var sw = Stopwatch.StartNew();
        var result = await OnIsAcceptAsync(gds, ticketTiny, context, ct).ConfigureAwait(false);
        sw.Stop();
        result.ElapsedMilliseconds = sw.ElapsedMilliseconds;

        if ( LogResult )
            await HistoryItemTicketConditionResultEx.RecordAsync(context, this, ticketTiny.DisplayTicketNo, result, ct).ConfigureAwait(false);

        return result;
    }   
    
    public async Task<ConditionResultEx> IsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
    {
        // Unlike the lightweight overload, this one stops as soon as cancellation has been
        // requested, before even a forced result is recorded.
        ct.ThrowIfCancellationRequested();

        if (ForcedResult is not null)
        {
            await HistoryItemTicketConditionForcedResult.RecordAsync(context, this, tkt.DisplayTicketNo, ForcedResult.Value, ct).ConfigureAwait(false);

            return new ConditionResultEx(this, ForcedResult.Value);
        }

        var sw = Stopwatch.StartNew();
        var result = await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
        sw.Stop();
        result.ElapsedMilliseconds = sw.ElapsedMilliseconds;

        if ( LogResult ) await HistoryItemTicketConditionResultEx.RecordAsync( context, this, tkt.DisplayTicketNo, result, ct ).ConfigureAwait(false);

        return result;
    }
    
    /// <summary>
    /// Objects of any other type are never similar; two ticket conditions are compared by
    /// SimilarAttribute.
    /// </summary>
    public virtual bool IsSimilar(object otherItem)
    {
        if ( otherItem is not TicketCondition other ) return false;

        return SimilarAttribute.IsSimilar(this, other);
    }

    public virtual string[] GetDifferences(object otherItem) => SimilarAttribute.GetDifferences(this, otherItem);
    public ChangeBase GetChanges(object oldItem) => SimilarAttribute.GetChanges(this, oldItem);

    public override string ToString() => "\"" + DisplayName + "\"";


    /// <summary>
    /// Each read builds a new result bound to this condition.
    /// </summary>
    protected ConditionResultEx True => new ConditionResultEx(this, true);
    protected ConditionResultEx False => new ConditionResultEx(this, false);
    protected ConditionResultEx TrueFalse( bool result ) => result ? True : False;

    /// <summary>
    /// Merges this condition's required or possible outcome into a trace of outcomes fixed by other
    /// conditions. A result built with this condition as its last argument reports a conflict, with
    /// the clashing conditions placed in the list of their own outcome.
    /// </summary>
    public virtual TracedTicketCondition EmulateCondition(TracedTicketCondition tracedCondition, EmulatedEnum emulateResult)
    {
        // Only same-type conditions with similar settings can clash or be resolved; other
        // conditions never interfere.
        bool IsSameCondition(TicketCondition x) => x.GetType() == GetType() && IsSimilar(x);

        switch ( emulateResult )
        {
            case EmulatedEnum.MustBeTrue:
            {
                var conflicts = tracedCondition.FalseConditions.Where(IsSameCondition).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(null, conflicts, null, null, this);

                var canBeFalse = tracedCondition.CanBeFalseConditions.Where(IsSameCondition).ToArray();
                var canBeTrue  = tracedCondition.CanBeTrueConditions.Where(IsSameCondition).ToArray();

                // Similar entries that can be false but are not among the can-be-true ones cannot
                // be made true, so they conflict as well.
                conflicts = canBeFalse.Except(canBeTrue).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(null, conflicts, null, null, this);

                var resolved = canBeFalse.Concat(canBeTrue).ToArray();
                // Nothing similar is in the trace, so the three-argument constructor records this
                // condition as MustBeTrue.
                if ( resolved.Length == 0 )
                    return new TracedTicketCondition(tracedCondition, this, EmulatedEnum.MustBeTrue);

                // Example: a similar condition A in both can-be lists gives no conflict and
                // resolved [A, A]. A joins the true list along with this condition, leaves both
                // can-be lists, and the conflict is cleared.
                return new TracedTicketCondition(
                    tracedCondition.TrueConditions.Union(canBeTrue).Concat(new[] { this }).ToArray(),
                    tracedCondition.FalseConditions,
                    tracedCondition.CanBeTrueConditions.Except(resolved).ToArray(),
                    tracedCondition.CanBeFalseConditions.Except(resolved).ToArray(),
                    null);
            }
            // Mirrors MustBeTrue, with the true and false lists swapped.
            case EmulatedEnum.MustBeFalse:
            {
                var conflicts = tracedCondition.TrueConditions.Where(IsSameCondition).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(conflicts, null, null, null, this);

                var canBeTrue  = tracedCondition.CanBeTrueConditions.Where(IsSameCondition).ToArray();
                var canBeFalse = tracedCondition.CanBeFalseConditions.Where(IsSameCondition).ToArray();

                conflicts = canBeTrue.Except(canBeFalse).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(conflicts, null, null, null, this);

                var resolved = canBeFalse.Concat(canBeTrue).ToArray();
                if ( resolved.Length == 0 )
                    return new TracedTicketCondition(tracedCondition, this, EmulatedEnum.MustBeFalse);

                return new TracedTicketCondition(
                    tracedCondition.TrueConditions,
                    tracedCondition.FalseConditions.Union(canBeFalse).Concat(new[] { this }).ToArray(),
                    tracedCondition.CanBeTrueConditions.Except(resolved).ToArray(),
                    tracedCondition.CanBeFalseConditions.Except(resolved).ToArray(),
                    null);
            }
            case EmulatedEnum.CanBeTrue:
            {
                // Only a definite false clashes with a possible true; an existing similar true
                // already satisfies it.
                var conflicts = tracedCondition.FalseConditions.Where(IsSameCondition).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(null, conflicts, null, null, this);

                if ( tracedCondition.TrueConditions.Any(IsSameCondition) )
                    return WithoutConflict(tracedCondition);

                return WithPossibleResult(tracedCondition);
            }
            case EmulatedEnum.CanBeFalse:
            {
                var conflicts = tracedCondition.TrueConditions.Where(IsSameCondition).ToArray();
                if ( conflicts.Length != 0 )
                    return new TracedTicketCondition(conflicts, null, null, null, this);

                if ( tracedCondition.FalseConditions.Any(IsSameCondition) )
                    return WithoutConflict(tracedCondition);

                return WithPossibleResult(tracedCondition);
            }
            default:
                throw new ArgumentOutOfRangeException(nameof(emulateResult), emulateResult, null);
        }
    }

    /// <summary>
    /// Returns the same trace when it holds no conflict; otherwise returns a copy with the conflict
    /// cleared.
    /// </summary>
    private static TracedTicketCondition WithoutConflict(TracedTicketCondition tracedCondition) =>
        tracedCondition.ConflictCondition == null
            ? tracedCondition
            : new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
                                        tracedCondition.CanBeTrueConditions, tracedCondition.CanBeFalseConditions, null);

    /// <summary>
    /// Adds this condition to both can-be lists, since it may still turn out either way.
    /// </summary>
    private TracedTicketCondition WithPossibleResult(TracedTicketCondition tracedCondition) =>
        new TracedTicketCondition(tracedCondition.TrueConditions, tracedCondition.FalseConditions,
                                  tracedCondition.CanBeTrueConditions.Concat(new[] { this }).ToArray(),
                                  tracedCondition.CanBeFalseConditions.Concat(new[] { this }).ToArray(),
                                  null);
}
