/*
 * Decides whether a GDS booking's latest price quotes carry the wanted public or private
 * fare-guarantee indicator, either on every quote or on at least one. With no quotes, it records
 * that in history and lets NoPqBehaviour choose success, failure or a fatal error. Otherwise it
 * records the full quote list, the filtered list and the outcome before returning.
 */
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Fare", Order = 10)]
    public class FareIndicatorCondition : GdsBookingCondition
    {
        public FareIndicatorCondition() : base("Fare", false)
        { }

        public override string DisplayName => ForAll ? 
            (IsPublic ? "All fare guaranteed indicators are Public." : "All fare guaranteed indicators are Private.") :
            (IsPublic ? "At least one fare guaranteed indicator is Public." : "At least one fare guaranteed indicator is Private.");

        public override string NameOfBlock => "Fare indicator";

        public override string Description => "The condition is check if all or any segments have specified classes.";

        public override bool HasProperties => true;

        [Similar]
        public bool ForAll { get; set; }

        [Similar]
        public bool IsPublic { get; set; }

        [Similar]
        public AmbiguousBehaviourEnum NoPqBehaviour { get; set; }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var gdsPQs = book.GetLastPQs(context, false);
            if (gdsPQs.Length == 0)
            {
                // The history event is recorded before the behaviour switch, so it exists whatever
                // the outcome, and the Fatal exception carries it.
                var historyEvent = await HistoryItemFareIndicatorConditionNoPqs.RecordAsync(context, session, this, book.GdsType, ct).ConfigureAwait(false);
                switch (NoPqBehaviour)
                {
                    case AmbiguousBehaviourEnum.Ok:
                        return True;
                    case AmbiguousBehaviourEnum.Fail:
                        return False;
                    case AmbiguousBehaviourEnum.Fatal:
                        throw new FatalFunctionCallException(DisplayName,
                            "No " + GdsSession.PqName(book.GdsType) + "s.", historyEvent);
                    default:
                        // Reached only when NoPqBehaviour holds a number outside the three handled
                        // members.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // A quote whose IsPrivate is null matches neither setting. Public needs an explicit
            // false and Private an explicit true.
            var pqs = gdsPQs.Where(x =>
                (IsPublic && x.IsPrivate == false) ||
                (!IsPublic && x.IsPrivate.GetValueOrDefault()))
                   .ToArray();

            // Example: three quotes, two public and one with an unknown indicator, with IsPublic
            // true. ForAll compares 2 with 3 and gives false, while the any-mode check 2 != 0
            // gives true.
            var result = ForAll ? pqs.Length == gdsPQs.Length :
                pqs.Length != 0;
            await HistoryItemFareIndicatorConditionFilteredPqs.RecordAsync(context, session, this,
                book.GdsType, gdsPQs, pqs, result, ct).ConfigureAwait(false);

            return TrueFalse(result);
        }
    }
}
