/*
 * Global singleton job with a three-minute period that walks the latest non-draft version of every
 * scheme. For each launched scheme it re-enables processing of that scheme's instances, and for
 * each scheme marked deleted it disables processing of them. Each scheme runs in its own child
 * DataContext. Non-zero counts become summary lines, and the function returns them as its Ok
 * result message. RequestStartAsync asks for a run of this function, keyed by its short
 * assembly-qualified type name and the global process marker.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Processor;

public class CheckDisabledSchemesFunction : SingletonFunctionBase
{
    /// <inheritdoc />
    public CheckDisabledSchemesFunction(): base("CheckDisabledSchemes", SingletonFunctionScopeEnum.Global, period: TimeSpan.FromMinutes(3))
    {
    }

    /// <inheritdoc />
    protected override async Task<SingletonFunctionResult> OnRunAsync(
        DataContext context,
        bool forcedStart, 
        string dataCustomData, 
        CancellationToken ct
        )
    {
        // Holds summary lines only for schemes where the count was above zero; with none, the
        // result message is an empty string.
        var attractedIndexes = new List<string>();

        var allSchemes = WF.Scheme.GetAllLastVersionsExceptDrafts(context);

        foreach (var scheme in allSchemes)
        {
            // The watchdog heartbeat and the cancellation check run once per scheme, so a long
            // list keeps reporting liveness and can stop between schemes.
            context.Watchdog?.Alive();
            ct.ThrowIfCancellationRequested();
            if (scheme.IsLaunched)
            {
                // Each scheme gets a child context, disposed when its branch ends, so its
                // business-context label stays out of the shared context.
                await using var schemeContext = new DataContext(context);
                schemeContext.PushBusinessContext("Allow processing of instances after enabling of the \"" + scheme.Name + "\" scheme ");

                var count = await WF.SchemeInstance.EnableProcessingBySchemeAsync(schemeContext, scheme, ct);
                Logger.Debug("Enabled {Count} instances for scheme {SchemeName} ({SchemeId})", count, scheme.Name, scheme.Id);
                if (count > 0)
                    attractedIndexes.Add($"Enabled {count} instances for scheme {scheme.Name} ({scheme.Id})");
            }
            else if (scheme.Deleted.HasValue && !string.IsNullOrWhiteSpace(scheme.DeletedBy))
            {
                await using var schemeContext = new DataContext(context);

                var count = await WF.SchemeInstance.DisableProcessingForDeletedSchemeAsync(schemeContext, scheme, ct);
                Logger.Debug("Disabled {Count} instances for deleted scheme {SchemeName} ({SchemeId})", count, scheme.Name, scheme.Id);
                if (count > 0)
                    attractedIndexes.Add($"Disabled {count} instances for deleted scheme {scheme.Name} ({scheme.Id})");
            }
        }

        return new SingletonFunctionResult(
            SingleFunctionResultEnum.Ok,
            string.Join("\n", attractedIndexes),
            null
            );
    }

    /// <summary>
    /// Waits at most 10 * 1000 = 10000 ms, i.e. 10 seconds, for the start request.
    /// </summary>
    public static async Task<bool> RequestStartAsync(DataContext context, CancellationToken ct) =>
        await SingletonFunctionData.RequestStartAsync(
            context,
            DiagnosticHelper.AssemblyQualifiedShortName(typeof(CheckDisabledSchemesFunction)),
            SingletonFunctionData.GetProcessMarker(SingletonFunctionScopeEnum.Global),
            Log.ForContext<CheckDisabledSchemesFunction>(), 
            ct, 
            waitTimeoutMilliseconds: 10 * 1000 // you're allow to wait a little time
        );
}
