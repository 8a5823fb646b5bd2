/*
 * Lists one shared instance of each of the three checkers, so any state a checker keeps persists
 * between runs.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Maintenance.DataFabric;
using EVDEFEN.Processor;

namespace EVDEFEN.Maintenance.LifeCheck;

public static class LifeCheckRules
{
    public static readonly ILifeChecker[] Rules =
    [
        new MagicGuidChecker(),
        new DocSalesChecker(),
        new ClearingChecker(),
    ];
}
