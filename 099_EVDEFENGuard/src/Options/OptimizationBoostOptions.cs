/*
 * Options that set how many seconds optimization event hashes stay cached, 300 by default.
 */
namespace EVDEFEN.Guard.Options;

public class OptimizationBoostOptions {
    public int OptimizationEventsCacheLifeTimeInSeconds { get; set; } = 300;
}
