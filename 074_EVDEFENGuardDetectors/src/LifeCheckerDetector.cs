/*
 * Reports problems recorded by life-check rules. For each rule in LifeCheckRules.Rules, it loads
 * the newest stored LifeCheckResult for that rule's type and keeps the problem descriptions of
 * results flagged as problems. One DataContext serves every query and is disposed in finally,
 * whether the loop completes or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Guard.Base;
using EVDEFEN.Guard.Core;
using EVDEFEN.Guard.Detectors;
using BelbeRix;
using EVDEFEN.Maintenance.LifeCheck;

namespace EVDEFEN.Guard.Detectors;

public class LifeCheckerDetector : CronPassiveDetectorBase<LifeCheckerDetectorConfig, LifeCheckerDetectorPresenter>
{
    public LifeCheckerDetector(IProblemRegistrar problemRegistrar) : base(problemRegistrar, "Life check result (DEBUG)")
    {
    }


    protected override async Task<CheckProblemResult> OnCheckProblemAsync(CancellationToken ct)
    {
        var context = new DataContext(null);
        try
        {
            var result = new List<ProblemDescription>();
            foreach (var rule in LifeCheckRules.Rules)
            {
                // Three criteria form a latest-only query: rule type name equal, ordered by
                // ResultDateTime descending, top 1. FirstOrDefault yields null when the rule has
                // never stored a result.
                var lastResult = (await ObjectFabric.SearchObjectsAsync<Maintenance.DataFabric.LifeCheckResult>(new List<BackendParameter>
                       {
                           new BackendParameter("CheckRuleType", rule.GetType().GetFullName(), BackendParameterCompareEnum.Equal),
                           new BackendParameter("ResultDateTime", "DESC", BackendParameterCompareEnum.Order),
                           new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
                       }, context, false, ct).ConfigureAwait(false))
                   .FirstOrDefault();
                // Null results and blank ResultData are skipped before Data is dereferenced.
                if (!string.IsNullOrWhiteSpace(lastResult?.ResultData))
                {
                    if (lastResult.Data!.IsProblem)
                    {
                        result.Add(await lastResult.Data!.GetProblemDescriptionAsync(context, ct).ConfigureAwait(false));
                    }
                }
            }

            // Alerting is gated on the worst item: if any description reaches Recall, all
            // collected descriptions, lower levels included, are joined one per line.
            if (result.Any(x => x.Level >= ProblemLevel.Recall))
            {
                return new CheckProblemResult(string.Join("\n", result.Select(x => x.Description)));
            }

            return new CheckProblemResult();
        }
        finally
        {
            await context.DisposeAsync();
        }
    }
}
