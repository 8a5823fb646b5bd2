/*
 * Records, extends and clears time-limited bans on a GDS function within a scope, stored as
 * GdsFunctionBan objects loaded and saved through ObjectFabric. Each write path first takes a
 * named mutex from the core client, then loads the ban by its id. It either starts a fresh ban or
 * extends or clears the live one, appends a timestamped note to BanReason and saves. A mutex
 * failure is logged and returned as DateTime.MinValue for bans or false for unbans rather than
 * thrown. Ban checks delegate to GdsFunctionBan, and a singleton job periodically deletes old ban
 * records.
 */
using Serilog;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Helper class for ban/unban actions of GdsFunctions.
/// </summary>
public static class GdsFunctionBanHelper
{
    private static readonly ILogger _logger = Log.ForContext(typeof(GdsFunctionBanHelper));

    /// <summary>
    /// Ban function for banTerm, 24 hours by default.
    /// </summary>
    public static DateTime Ban(DataContext context, GdsEnum gds, string functionName, string banScope, TimeSpan banTerm = default, string banReason = null)
    {
        // A zero or negative term, including the default, falls back to 24 hours; for example, at
        // 10:00 UTC a term of 2 hours gives 12:00, while TimeSpan.Zero gives 10:00 the next day.
        var banEndUtc = banTerm <= TimeSpan.Zero ? DateTime.UtcNow.AddHours(24) : DateTime.UtcNow.Add(banTerm);
        return Ban(context, gds, functionName, banScope, banEndUtc, banReason);
    }

    /// <summary>
    /// Ban function till end of terms from banEndUtc parameter.
    /// </summary>
    public static DateTime Ban(DataContext context, GdsEnum gds, string functionName, string banScope, DateTime? banEndUtc = null, string banReason = null)
    {
        MutexLock mutexLock;
        // A null end defaults to 24 hours after UnitTestHelpers.UtcNow.
        banEndUtc ??= UnitTestHelpers.UtcNow.AddHours(24);
        try
        {
            // The mutex name ignores banScope, so bans on different scopes of the same gds and
            // function wait on one lock; the wait is bounded by the 10 * 1000 timeout argument.
            mutexLock = context.RequiredCoreClient.WaitMutex(MutexName(gds, functionName), 10 * 1000);
        }
        catch (Exception ex)
        {
            _logger.Warning(ex, "Cannot obtain mutex to ban function access. {FunctionName}@{BanScope}", functionName, banScope);
            // DateTime.MinValue tells the caller that nothing was written.
            return DateTime.MinValue;
        }

        using (mutexLock)
        {
            var ban = ObjectFabric.GetObject<GdsFunctionBan>(GdsFunctionBan.MakeId(gds, functionName, banScope), context, true, false, false);

            // A missing or already expired ban is replaced by a new object, so the previous reason
            // history is dropped.
            if (ban is null || ban.BanEndUtc < DateTime.UtcNow)
            {
                ban = new GdsFunctionBan(gds, functionName, banScope, banEndUtc.Value, banReason);
            }
            else
            {
                // An active ban keeps its history with a "u"-format timestamped note appended;
                // once the history exceeds 32768 characters it is reset to a short note, which
                // keeps the stored text bounded.
                if (string.IsNullOrEmpty(ban.BanReason))
                    ban.BanReason = $"{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
                else if (ban.BanReason.Length > 32768)
                    ban.BanReason = $"Multiple extension of the ban.\n{DateTime.UtcNow:u}\n{banReason}";
                else
                    ban.BanReason += $"\n{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
                // The end is overwritten with the requested value, so an extension can also
                // shorten an active ban.
                ban.BanEndUtc = banEndUtc.Value;
            }
            // The save result only decides whether the warning is logged; the requested end is
            // returned even when saving fails.
            if (ban.Save(context, false))
                _logger.Warning("Function banned. {FunctionName}@{BanScope} till {BanEnd} UTC", functionName, banScope, banEndUtc);

            return banEndUtc.Value;
        }
    }

    /// <summary>
    /// Ban function for banTerm, 24 hours by default.
    /// </summary>
    public static async Task<DateTime> BanAsync(DataContext context, GdsEnum gds, string functionName, string banScope, CancellationToken ct, TimeSpan banTerm = default, string banReason = null)
    {
        MutexLock mutexLock;
        try
        {
            // Same locking as the synchronous overload, but awaited and cancellable through ct.
            mutexLock = await context.RequiredCoreClient.WaitMutexAsync(MutexName(gds, functionName), 10 * 1000, ct);
        }
        catch (Exception ex)
        {
            _logger.Warning(ex, "Cannot obtain mutex to ban function access. {FunctionName}@{BanScope}", functionName, banScope);
            return DateTime.MinValue;
        }

        await using (mutexLock)
        {
            var ban = await ObjectFabric.GetObjectAsync<GdsFunctionBan>(GdsFunctionBan.MakeId(gds, functionName, banScope), context, true, ct, false, false).ConfigureAwait(false);
            // The end is computed after the lock and load, so the term counts from then rather
            // than from the call, with the same 24-hour fallback for a non-positive term.
            var banEndUtc = banTerm <= TimeSpan.Zero ? DateTime.UtcNow.AddHours(24) : DateTime.UtcNow.Add(banTerm);

            if (ban is null || ban.BanEndUtc < DateTime.UtcNow)
            {
                ban = new GdsFunctionBan(gds, functionName, banScope, banEndUtc, banReason);
            }
            else
            {
                if (string.IsNullOrEmpty(ban.BanReason))
                    ban.BanReason = $"{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
                else if (ban.BanReason.Length > 32768)
                    ban.BanReason = $"Multiple extension of the ban.\n{DateTime.UtcNow:u}\n{banReason}";
                else
                    ban.BanReason += $"\n{DateTime.UtcNow:u} Extension of the ban.\n{banReason}";
                ban.BanEndUtc = banEndUtc;
            }
            if (await ban.SaveAsync(context, false, ct).ConfigureAwait(false))
                _logger.Warning("Function banned. {FunctionName}@{BanScope} till {BanEnd} UTC", functionName, banScope, banEndUtc);

            return banEndUtc;
        }
    }

    /// <summary>
    /// Check if function is currently banned.
    /// </summary>
    public static bool IsBanned(DataContext context, GdsEnum gds, string functionName, string banScope)
    {
        return GdsFunctionBan.IsBanned(context, gds, functionName, banScope);
    }

    /// <summary>
    /// Check if function is currently banned.
    /// </summary>
    public static Task<bool> IsBannedAsync(DataContext context, GdsEnum gds, string functionName, string banScope, CancellationToken ct)
    {
        return GdsFunctionBan.IsBannedAsync(context, gds, functionName, banScope, ct);
    }

    /// <summary>
    /// For function "search" the name is "Ban" + gds + "_SEARCH"; upper-casing makes differently
    /// cased function names share one lock, and a null functionName throws here, before the try
    /// block in the callers.
    /// </summary>
    private static string MutexName(GdsEnum gds, string functionName)
    {
        return $"Ban{gds}_{functionName.ToUpperInvariant()}";
    }

    /// <summary>
    /// Clears ban.
    /// </summary>
    public static async Task<bool> UnBanAsync(DataContext context, GdsEnum gds, string functionName, string banScope, CancellationToken ct)
    {
        MutexLock mutexLock;
        try
        {
            mutexLock = await context.RequiredCoreClient.WaitMutexAsync(MutexName(gds, functionName), 10 * 1000, ct);
        }
        catch (Exception ex)
        {
            _logger.Warning(ex, "Cannot obtain mutex to ban function access. {FunctionName}@{BanScope}", functionName, banScope);
            return false;
        }

        await using (mutexLock)
        {
            var ban = await ObjectFabric.GetObjectAsync<GdsFunctionBan>(GdsFunctionBan.MakeId(gds, functionName, banScope), context, true, ct, false, false).ConfigureAwait(false);

            // A missing or already expired ban counts as successfully cleared and nothing is
            // saved.
            if (ban is null || ban.BanEndUtc < DateTime.UtcNow)
            {
                return true;
            }
            else
            {
                var utcNow = DateTime.UtcNow;
                // The clearing note follows the same 32768-character reset rule as extensions,
                // reusing one timestamp for the note and the new end.
                if (string.IsNullOrEmpty(ban.BanReason))
                    ban.BanReason = $"{utcNow:u} Clear ban.";
                else if (ban.BanReason.Length > 32768)
                    ban.BanReason = $"Multiple extension of the ban.\n{utcNow:u} Clear ban.";
                else
                    ban.BanReason += $"\n{utcNow:u} Clear ban.";

                // Clearing sets the end to now instead of deleting the record, so the record
                // remains until the cleanup job removes it.
                ban.BanEndUtc = utcNow;
                if (await ban.SaveAsync(context, false, ct).ConfigureAwait(false))
                {
                    _logger.Warning("Function ban cleared. {FunctionName}@{BanScope}", functionName, banScope);
                    return true;
                }
                else
                {
                    // False here means the ban was found active but the cleared state could not be
                    // saved.
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// Clears ban.
    /// </summary>
    public static bool UnBan(DataContext context, GdsEnum gds, string functionName, string banScope)
    {
        MutexLock mutexLock;
        try
        {
            mutexLock = context.RequiredCoreClient.WaitMutex(MutexName(gds, functionName), 10 * 1000);
        }
        catch (Exception ex)
        {
            _logger.Warning(ex, "Cannot obtain mutex to ban function access. {FunctionName}@{BanScope}", functionName, banScope);
            return false;
        }

        using (mutexLock)
        {
            // Synchronous mirror of UnBanAsync: same lock, same expiry check and same history
            // rules.
            var ban = ObjectFabric.GetObject<GdsFunctionBan>(GdsFunctionBan.MakeId(gds, functionName, banScope), context, true, false, false);

            if (ban is null || ban.BanEndUtc < DateTime.UtcNow)
            {
                return true;
            }
            else
            {
                var utcNow = DateTime.UtcNow;
                if (string.IsNullOrEmpty(ban.BanReason))
                    ban.BanReason = $"{utcNow:u} Clear ban.";
                else if (ban.BanReason.Length > 32768)
                    ban.BanReason = $"Multiple extension of the ban.\n{utcNow:u} Clear ban.";
                else
                    ban.BanReason += $"\n{utcNow:u} Clear ban.";

                ban.BanEndUtc = utcNow;
                // Only a successful save reports true; a failed save leaves the stored ban active.
                if (ban.Save(context, false))
                {
                    _logger.Warning("Function ban cleared. {FunctionName}@{BanScope}", functionName, banScope);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
    }

}

/// <summary>
/// Scheduled maintenance for ban records, registered as the singleton "GdsFunctionBanManage" with a
/// 12-hour period.
/// </summary>
public class GdsFunctionBanManageFunction : SingletonFunctionBase
{
    public GdsFunctionBanManageFunction() : base("GdsFunctionBanManage", period: TimeSpan.FromHours(12))
    { }

    protected override async Task<SingletonFunctionResult> OnRunAsync(DataContext context, bool forcedStart, string dataCustomData, CancellationToken ct)
    {
        // GdsFunctionBan decides which records count as older than 10 days; the returned count
        // goes into both the debug log and the result message.
        var removed = await GdsFunctionBan.DeleteOutdatedAsync(context, TimeSpan.FromDays(10), ct);
        Logger.Debug("Removed {Removed} GdsFunctionBan records older than {Days} days", removed, 10);

        return new SingletonFunctionResult(SingleFunctionResultEnum.Ok, result: $"Removed {removed} GdsFunctionBan records older than {10} days.");
    }
}
