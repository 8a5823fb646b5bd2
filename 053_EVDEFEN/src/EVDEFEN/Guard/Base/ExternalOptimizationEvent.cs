/*
 * Records which segment keys one optimization run changed, together with a hash of those keys.
 */
using System;

namespace EVDEFEN.Guard.Base;

public class ExternalOptimizationEvent
{
    public ExternalOptimizationEvent(string[] optimizedSegmentKeys, Guid optimizationGuid)
    {
        OptimizedSegmentKeys = optimizedSegmentKeys;
        OptimizationGuid = optimizationGuid;
        // The keys are joined with no separator, so key order changes the hash, and ["ab","c"]
        // hashes the same as ["a","bc"].
        Hash = BelbeRix.Cryptography.HashCalc.ComputeHash(String.Join(String.Empty, optimizedSegmentKeys));
    }

    public string[] OptimizedSegmentKeys { get; }

    public Guid OptimizationGuid { get; }

    public string Hash { get; }
}
