/*
 * Base for report parameter objects that hold a template and its config, with typed access that
 * throws InvalidOperationException when the config is not TConfig.
 */
using System;

namespace EVDEFEN.Reports.V2
{
    public abstract class ReportParameterBase<TConfig> : IReportParameters where TConfig: ReportConfigBase
    {
        public ReportParameterBase(IReportTemplate reportTemplate, ReportConfigBase config)
        {
            Config = config;
            ReportTemplate = reportTemplate;
        }

        public IReportTemplate ReportTemplate { get; }

        public ReportConfigBase Config { get; }

        public TConfig ReportTemplateConfig => Config is not TConfig ret ? throw new InvalidOperationException("Wrong Config type.") : ret;
        /// <summary>
        /// Reads GenerationPeriod on each access, so Config must have one.
        /// </summary>
        public ReportGenerationPeriod Period => Config.GenerationPeriod.GetInReportTime();
    }
}
