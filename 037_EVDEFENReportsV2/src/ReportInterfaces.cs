/*
 * Report contracts: parameters carry a configuration and a generation period. A disposable
 * template exposes its name, parameters, rendering engines and supported formats. Its async
 * methods check whether a build is needed, fetch data and render one byte array per format.
 */
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2
{
    public interface IReportParameters
    {
        ReportConfigBase Config { get; }
        ReportGenerationPeriod Period { get; }
    }

    public interface IReportTemplate : IDisposable
    {
        string Name { get; }
        IReportParameters Parameters { get; }
        /// <summary>
        /// Gives the parameters as a concrete IReportParameters type that the caller chooses.
        /// </summary>
        TParams GetParameters<TParams>() where TParams : IReportParameters;
        DateTime DataFetched { get; }
        string GeneratedReportFileName { get; }
        List<RenderBase> RenderingEngines { get; }

        /// <summary>
        /// The result pairs the need flag with a message that gives its reason.
        /// </summary>
        Task<(bool bNeedAnythig, string reasonMessage)> NeedBuildReportAsync(DataContext context, CancellationToken ct);
        Task<bool> FetchReportDataAsync(DataContext context, CancellationToken ct);
        Task<Dictionary<RenderTypeEnum, byte[]>> RenderDocumentsAsync(DataContext context, CancellationToken ct);
        bool IsAvailable { get; }
        RenderTypeEnum[] SupportedFormats { get; }
        void StartProcessByInstance(ReportInstance reportInstance);
        WorkItem WorkItem { get; }
    }
}
