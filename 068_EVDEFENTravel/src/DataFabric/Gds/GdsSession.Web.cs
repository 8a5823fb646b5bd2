using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using MivoNix.Common;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Session members the web services (the agent's data context) use.
/// </summary>
public partial class GdsSession
{
    /// <summary>
    /// Brings back into the context a session for every GDS connection license the context's
    /// core client holds (restored after coming online), one result per license. A license whose
    /// session cannot be opened gives a failed result; nothing is thrown except on cancellation.
    /// </summary>
    public static async Task<GdsSessionCreationResult[]> RestoreAllSessionsAsync(DataContext context, CancellationToken ct)
    {
        var results = new List<GdsSessionCreationResult>();
        var licenses = context.CoreClient?.AllLicenses;
        if (licenses == null)
            return results.ToArray();

        foreach (var license in licenses)
        {
            if (!license.LicenseType.IsGdsConnectionLicense())
                continue;
            var gds = license.LicenseType.ToGdsType();
            if (gds == GdsEnum.None)
                continue;

            try
            {
                results.Add(await GetOrCreateOpenedSessionAsync(context, gds, null, ct, DefaultWaitTimeoutMs, license).ConfigureAwait(false));
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                throw;
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext<GdsSession>().Warning(ex, "Cannot restore {Gds} session from license {LicenseToken}", gds, license.Token);
                results.Add(new GdsSessionCreationResult(AnalyzeErrorResult.Error($"Cannot restore {gds} session: {ex.Message}")));
            }
        }

        return results.ToArray();
    }

    /// <summary>
    /// Forgets the errors met so far: the registered function errors and the last command error.
    /// </summary>
    public void ClearErrors()
    {
        lock (_errors)
            _errors.Clear();
        ClearLastCommandError();
    }
}
