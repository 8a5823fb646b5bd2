/*
 * ReportManager loads saved report configurations through ObjectFabric and acts on them.
 * GetAllActiveReports filters the result of GetAllReportsAsync down to active ones, and
 * ResendReportAsync and RegenerateReportAsync then run that filtered set for one ReportId.
 * GetRenderedDocForReport separately looks up a stored rendered document by report instance and
 * render type and returns its bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2
{
    public static partial class ReportManager
    {
        private static readonly ILogger Logger = Log.ForContext(typeof(ReportManager));

        public static async Task<SavedReportConfig[]> GetAllActiveReports(DataContext context, CancellationToken ct)
        {
            List<SavedReportConfig> ret = new List<SavedReportConfig>();
            foreach (var report in await GetAllReportsAsync(context, ct).ConfigureAwait(false))
            {
                if (report.IsActive)
                {
                    ret.Add(report);
                }
            }
            return ret.ToArray();
        }

        /// <summary>
        /// Passes an empty parameter list, so no filter conditions are sent to the search.
        /// </summary>
        public static async Task<List<SavedReportConfig>> GetAllReportsAsync(DataContext context, CancellationToken ct)
        {
            return await ObjectFabric.SearchObjectsAsync<SavedReportConfig>(new List<BackendParameter>(), context, ct: ct).ConfigureAwait(false);
        }

        public static async Task ResendReportAsync(DataContext context, Guid userId, int reportId, CancellationToken ct)
        {
            // Matching entries are resent one after another, each awaited before the next; if no
            // active report has this id, nothing happens.
            foreach (var rep in (await GetAllActiveReports(context, ct).ConfigureAwait(false)).Where(x => x.ReportId == reportId))
            {
                await rep.ResendAsync(context, userId, ct).ConfigureAwait(false);
            }
        }

        public static async Task RegenerateReportAsync(DataContext context, int reportId, CancellationToken ct)
        {
            // Same pattern as ResendReportAsync: active configs are reloaded on every call and
            // each match is regenerated in turn.
            foreach (var rep in (await GetAllActiveReports(context, ct).ConfigureAwait(false)).Where(x => x.ReportId == reportId))
            {
                await rep.RegenerateAsync(context, ct).ConfigureAwait(false);
            }
        }

        public static byte[] GetRenderedDocForReport(DataContext context, Guid reportId, RenderTypeEnum renderType)
        {
            var pars = new List<BackendParameter>();
            // The Guid argument is matched against ReportInstanceId, not a config's integer
            // ReportId.
            pars.Add(new BackendParameter(nameof(RenderedReport.ReportInstanceId), reportId));
            pars.Add(new BackendParameter(nameof(RenderedReport.RenderType), renderType));
            // Only the first match is used if several rows share the instance and render type.
            RenderedReport rr = ObjectFabric.SearchObjects<RenderedReport>(pars, context).FirstOrDefault();
            if (rr == null)
            {
                Logger.Debug("Do not found rendered report with ReportId='{0}', RenderType= '{1}'.", reportId, renderType);
                // Callers must handle null; a missing rendered document is logged at Debug level
                // only, not treated as an error.
                return null;
            }
            else
                return rr.Body;

        }
    }
}
