/*
 * Base class for renderers. It holds the report template and declares an async method that renders
 * parts to bytes, plus the output type. RenderToBytes is a blocking wrapper for callers that are
 * not async.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Reports.V2.Renders
{
    // https://www.itextpdf.com/sites/default/files/2018-05/developing-with-itext-7_0.pdf page 37
    public abstract class RenderBase
    {
        public abstract Task<byte[]> RenderToBytesAsync(DataContext context, List<ReportPartBase> reportParts, System.Threading.CancellationToken ct);
        public abstract RenderTypeEnum RenderType { get; }

        public RenderBase(IReportTemplate reportTemplate)
        {
            ReportTemplate = reportTemplate;
        }
        public IReportTemplate ReportTemplate { get; }

        public byte[] RenderToBytes(DataContext context, List<ReportPartBase> reportParts)
        {
            // The call blocks through AsyncHelpers.RunSync and passes CancellationToken.None, so a
            // synchronous render cannot be cancelled.
            return AsyncHelpers.RunSync(() => RenderToBytesAsync(context, reportParts, System.Threading.CancellationToken.None));
        }

    }
}
