/*
 * Runs up to ten enabled life-check rules per pass, giving priority to those checked least
 * recently. For each enabled rule in LifeCheckRules.Rules, it looks up the newest stored
 * LifeCheckResult for that rule's type. It then runs the chosen checkers and saves every result
 * that is not null. Exceptions are not caught here and pass on to the caller.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Maintenance.LifeCheck;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;

namespace EVDEFEN.Maintenance.Tasks
{
    /// <summary>
    /// Action for performing life checks
    /// </summary>
    public class DbLifeChecksAction : WatchdogActionBase
    {
        private static ILogger _logger = Log.ForContext(typeof(DbLifeChecksAction));

        /// <inheritdoc />
        public DbLifeChecksAction() 
            : base(typeof(TaskActionResultAnswer))
        {
        }

        protected override string DefaultTitle => "DB life checks action";

        /// <inheritdoc />
        public override bool HasProperties => false;

        /// <inheritdoc />
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            // Pairs each enabled rule with the date of its latest saved result, or with null if it
            // has none.
            var checkers = new List<(DateTime? checkResultDate, ILifeChecker checker)>();
            foreach (var rule in LifeCheckRules.Rules)
            {
                if (await rule.IsEnabledAsync(context, ct).ConfigureAwait(false))
                {
                    var lastResult = await ObjectFabric.SearchObjectsAsync<LifeCheckResult>(new()
                    {
                        new("CheckRuleType", rule.GetType().GetFullName()),
                        new("ResultDateTime", "DESC", BackendParameterCompareEnum.Order),
                        new(null, 1, BackendParameterCompareEnum.Top)
                    }, context, false, ct).ConfigureAwait(false);

                    checkers.Add((lastResult?.FirstOrDefault()?.ResultDateTime, rule));
                }
            }

            // Because false sorts before true, rules never checked come first, then the rest by
            // oldest result. For example, a rule with no result, one checked yesterday and one
            // checked an hour ago run in that order, and with 12 enabled rules only the first 10
            // run.
            var nearestCheckers = checkers.OrderBy(x => x.checkResultDate.HasValue).ThenBy(x => x.checkResultDate).Take(10);
            foreach (var check in nearestCheckers)
            {
                var checkResult = await check.checker.GetResultAsync(context, ct).ConfigureAwait(false);
                // A checker may return null, and then nothing is saved for it.
                if (checkResult != null)
                    await checkResult.SaveAsync(context, false, ct).ConfigureAwait(false);
            }
            return ActionStateEnum.Completed;
        }
    }
}
