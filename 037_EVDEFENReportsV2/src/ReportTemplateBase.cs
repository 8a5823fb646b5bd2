using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.DataFabric;
using EVDEFEN.Reports.V2.Renders;

namespace EVDEFEN.Reports.V2
{
    /// <summary>
    /// Base class for any report.
    /// </summary>
    /// <typeparam name="TConfig"></typeparam>
    public abstract class ReportTemplateBase<TConfig> : IReportTemplate, IDisposable where TConfig : ReportConfigBase
    {
        protected ReportTemplateBase(string name)
        {
            Name = name;
        }

        private static readonly ILogger Logger = Log.ForContext(typeof(ReportTemplateBase<TConfig>));
        private bool _disposed = false;

        public void StartProcessByInstance(ReportInstance reportInstance) => WorkItem = reportInstance;

        [JsonIgnore] // don't need to serialize: skipping for BSON
        public Processor.WorkItem WorkItem { get; private set; }

        /// <summary>
        /// Unique report name
        /// </summary>
        [JsonProperty]
        public string Name { get; }

        /// <summary>
        /// Indicates report availability for further usage.
        /// </summary>
        public virtual bool IsAvailable => true;

        /// <summary>
        /// Report parameters
        /// </summary>
        public IReportParameters Parameters { get; protected set; }

        /// <summary>
        /// Name of file that will be generated after report run.
        /// </summary>
        public string GeneratedReportFileName => Name + " " + Parameters.Config.GetPeriodDescriptionForFileName();

        public TParams GetParameters<TParams>() where TParams : IReportParameters => (TParams)Parameters;
        public ReportParameterBase<TConfig> ReportParameters => GetParameters<ReportParameterBase<TConfig>>();

        /// <summary>
        /// Rendering engines for generation the report table in specific format (PDF/XLS/CSV)
        /// </summary>
        public List<RenderBase> RenderingEngines { get; protected set; }

        /// <summary>
        /// Supported formats
        /// </summary>
        public RenderTypeEnum[] SupportedFormats => RenderingEngines.Select(x => x.RenderType).Distinct().ToArray();

        /// <summary>
        /// Report parts.
        /// </summary>
        public List<ReportPartBase> ReportParts { get; protected set; }

        /// <summary>
        /// Report name
        /// </summary>
        public string ReportName => Parameters.Config.Name;

        public DateTime DataFetched { get; protected set; }

        /// <summary>
        /// Fetch data for every part
        /// </summary>
        /// <returns>Returns TRUE if some data for report was loaded, FALSE if no data was found</returns>
        public async Task<bool> FetchReportDataAsync(DataContext context, CancellationToken ct)
        {
            // Starts false and is OR-ed with each part's result, so the method returns true if at
            // least one part loaded data.
            bool ret = false;

            await OnBeforeGetDataAsync(context, ct).ConfigureAwait(false);

            foreach (ReportPartBase repPart in ReportParts)
                ret = await repPart.FetchDataAsync(context, ct).ConfigureAwait(false) || ret;

            // Stamped after all parts finish and before the after-hook, so OnAfterGetDataAsync
            // already sees the fetch time.
            DataFetched = DateTimeHelper.BackOfficeNow;

            await OnAfterGetDataAsync(context, ct).ConfigureAwait(false);

            return ret;
        }

        /// <summary>
        /// Render document by all storages
        /// </summary>
        public async Task<Dictionary<RenderTypeEnum, byte[]>> RenderDocumentsAsync(DataContext context, CancellationToken ct)
        {
            Dictionary<RenderTypeEnum, byte[]> ret = new Dictionary<RenderTypeEnum, byte[]>();

            // Rendering must only read what FetchReportDataAsync cached; the caller's cache hint
            // is saved here and restored in finally, even on exception.
            CacheUseHint oldHints = context.CacheUse;
            context.CacheUse = CacheUseHint.ReturnFromCacheOnly;

            try
            {
                foreach (RenderBase rendEngine in RenderingEngines)
                {
                    // One entry per render type; if two engines share a type, the later one
                    // overwrites the earlier bytes.
                    ret[rendEngine.RenderType] = await rendEngine.RenderToBytesAsync(context, ReportParts, ct).ConfigureAwait(false);

                    // Checked after each engine, so cancellation returns a partial dictionary
                    // instead of throwing.
                    if (ct.IsCancellationRequested)
                        break;
                }
            }
            finally
            {
                context.CacheUse = oldHints;
            }            

            return ret;
        }

        // By default returns False (=> Report NoNeedToBuild). 
        // Report that need to check for an updates should provide their own implementation of this method 
        // and override the virtual method.
        public virtual Task<(bool bNeedAnythig, string reasonMessage)> NeedBuildReportAsync(DataContext context, CancellationToken ct) => Task.FromResult((false, (string)null));

        /// <summary>
        /// Allow some pre-load actions before fetching data.
        /// </summary>
        protected virtual Task OnBeforeGetDataAsync(DataContext context, CancellationToken ct) => Task.CompletedTask;

        /// <summary>
        /// Allow some post-load actions after fetching data.
        /// </summary>
        protected virtual Task OnAfterGetDataAsync(DataContext context, CancellationToken ct) => Task.CompletedTask;


        #region Disposing logic:
        
        // General note about Finalize/Dispose-logic - https://docs.microsoft.com/en-us/dotnet/api/system.object.finalize?view=net-8.0#implementing-finalize-for-a-base-class
        public void Dispose() // Public implementation of Dispose pattern callable by consumers.
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool disposing /*if true - dispose managed resources*/)
        {
            // Repeated calls are no-ops, so the finalizer after an explicit Dispose does nothing.
            if (_disposed) return;

            if (disposing)
            {
                // Free <MANAGED> resources here
            }

            // Dispose-logic of nested items:
            if (ReportParts?.Any() == true)
                foreach (var item in ReportParts)
                    item?.Dispose();

            // Report parts are disposed whether called from Dispose or the finalizer, because this
            // step sits outside the disposing branch.
            _disposed = true;
        }

        ~ReportTemplateBase()
        {
            Dispose(false);
        }

        #endregion

    }
}
