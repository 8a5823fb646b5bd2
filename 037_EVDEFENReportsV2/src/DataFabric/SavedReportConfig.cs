using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Security;
using Formatting = Newtonsoft.Json.Formatting;

namespace EVDEFEN.Reports.V2.DataFabric
{
    /// <summary>
    /// A report set up to be built on schedule: its template (stored as JSON with type names, so
    /// the concrete template type comes back on read) and whether it is active. Its deliveries are
    /// the ReportDelivery rows with its ReportId.
    /// </summary>
    [DbBackendTable("SavedReportConfig")]
    public class SavedReportConfig : PersistentObject
    {
        [DbBackendColumn("ReportTemplate", LazyLoadImplemented = true, Order = 30)]
        private string _reportTemplateData;
        private IReportTemplate _reportTemplate;

        public SavedReportConfig(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// A new config created by the given user, who is also its last modifier.
        /// </summary>
        public SavedReportConfig(string createdBy) : this(true)
        {
            Created = DateTime.UtcNow;
            CreatedBy = createdBy;
            ModifiedBy = createdBy;
        }

        /// <summary>
        /// Parameterless constructor for the persistence layer; it always creates the object in
        /// edit mode.
        /// </summary>
        protected SavedReportConfig() : this(true)
        {
        }

        public override string Id
        {
            get => ReportId.ToString();
            protected set
            {
                // Blank ids are ignored, e.g. for a new record whose key the database generates.
                if (string.IsNullOrWhiteSpace(value)) return;
                ReportId = long.Parse(value);
            }
        }

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter> { new BackendParameter("ReportId", ReportId, BackendParameterCompareEnum.EQ) };
        }

        [DataMember]
        [DbBackendColumn(nameof(Created), Order = 150, IsNullable = true)]
        public DateTime? Created { get; set; }

        [DataMember]
        [DbBackendColumn(nameof(CreatedBy), Order = 160, MaxLength = 100, IsNullable = true)]
        public string CreatedBy { get; set; }

        [DataMember]
        [DbBackendColumn(nameof(ModifiedBy), Order = 170, MaxLength = 100, IsNullable = true)]
        public string ModifiedBy { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 1, IsKey = true, IsDbAutogenerate = true)]
        public long ReportId { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 10)]
        public string Name { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 50, Default = true)]
        public bool IsActive { get; set; }

        /// <summary>
        /// Assembly-qualified name of the report template type.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 20, IsNullable = true)]
        public string ReportType { get; set; }

        /// <summary>
        /// Cron of the schedule; empty for a template that is only built on demand.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 60, IsNullable = true)]
        public string BuildCron { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 70)]
        public DateTime LastRun { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 80, IsNullable = true)]
        public Guid? LastReportInstanceId { get; set; }

        /// <summary>
        /// The error of the last failed build, or null.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 90, IsNullable = true)]
        public string BuildException { get; set; }

        /// <summary>
        /// Soft delete: when and by whom the config was deleted; null while it is in use.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 100, IsNullable = true)]
        public DateTime? Deleted { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 110, MaxLength = 100, IsNullable = true)]
        public string DeletedBy { get; set; }

        /// <summary>
        /// A config with BlockRun set is not built on schedule.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 120, Default = false)]
        public bool BlockRun { get; set; }

        /// <summary>
        /// Build attempts counted by the report builder, and the time of the last successful one.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 130, IsNullable = true)]
        public int? TryCount { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 140, IsNullable = true)]
        public DateTime? LastSuccess { get; set; }

        public bool Is_reportTemplateDataLoaded { get; private set; }

        public IReportTemplate ReportTemplate
        {
            get
            {
                if (_reportTemplate == null)
                {
                    if (!Is_reportTemplateDataLoaded)
                    {
                        ObjectFabric.FillLazyLoadProperty(this, "_reportTemplateData");
                        Is_reportTemplateDataLoaded = true;
                    }

                    // The template is stored whole, but its computed members do not read back: it is
                    // built again from its stored type and config, as a report instance builds its own.
                    var stored = string.IsNullOrWhiteSpace(_reportTemplateData) ? null : Newtonsoft.Json.Linq.JObject.Parse(_reportTemplateData);
                    var config = JsonHelper.JsonToObject(stored?["Parameters"]?["Config"]?.ToString(),
                        new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }) as ReportConfigBase;
                    var templateType = stored?.Value<string>("$type") is { } typeName ? Type.GetType(typeName) : null;
                    if (templateType != null && config != null)
                        _reportTemplate = Activator.CreateInstance(templateType, config) as IReportTemplate;
                }

                return _reportTemplate;
            }
            set
            {
                if (value != null)
                {
                    _reportTemplate = value;
                    _reportTemplateData = JsonHelper.ObjectToJson(value,
                        new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }, Formatting.None);
                }

                Is_reportTemplateDataLoaded = true;
            }
        }

        /// <summary>
        /// The active deliveries of this report.
        /// </summary>
        public async Task<ReportDelivery[]> GetConfigDeliveriesAsync(DataContext context, CancellationToken ct)
        {
            var parameters = new List<BackendParameter> { new BackendParameter("ReportId", ReportId, BackendParameterCompareEnum.EQ) };
            var deliveries = await ObjectFabric.SearchObjectsAsync<ReportDelivery>(parameters, context, false, ct).ConfigureAwait(false);
            return deliveries.Where(x => x.IsActive).ToArray();
        }

        /// <summary>
        /// Due when the schedule (BuildCron, in back-office time) has an occurrence after the last
        /// run that is not later than now, or when the config was never run; the reason is logged.
        /// </summary>
        public Task<(bool, string)> NeedBuildReportAsync(DataContext context, CancellationToken ct)
        {
            DateTime? lastRun = LastRun == default || LastRun == DateTime.MinValue ? null : LastRun.ToBackOfficeTime();
            var due = EVDEFEN.Travel.Processor.ScheduledExportScheduleEvaluator.IsDue(BuildCron, lastRun, DateTimeHelper.BackOfficeNow, false);
            return Task.FromResult((due, due ? $"Schedule \"{BuildCron}\" due after last run {(lastRun?.ToString() ?? "never")}" : null));
        }

        public static Task<SavedReportConfig> GetAsync(DataContext context, long reportId, bool editMode, CancellationToken ct)
        {
            return ObjectFabric.GetObjectAsync<SavedReportConfig>(reportId.ToString(), context, editMode, ct);
        }

        /// <summary>
        /// Stores a new active delivery of this report.
        /// </summary>
        public async Task AddDeliveryAsync(DataContext context, DeliveryBase delivery, CancellationToken ct)
        {
            var reportDelivery = new ReportDelivery(ReportId, delivery);
            if (!await reportDelivery.SaveAsync(context, ct).ConfigureAwait(false))
                throw new Exception($"Unable to save a delivery of report {ReportId}.");
        }

        /// <summary>
        /// Deletes the stored delivery rows of this report whose delivery equals the given one (same
        /// stored JSON, type names included).
        /// </summary>
        public async Task DeleteDeliveryAsync(DataContext context, DeliveryBase delivery, CancellationToken ct)
        {
            var settings = new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects };
            var json = JsonHelper.ObjectToJson(delivery, settings, Formatting.None);
            foreach (var reportDelivery in await GetConfigDeliveriesAsync(context, ct).ConfigureAwait(false))
            {
                if (ReferenceEquals(reportDelivery.Delivery, delivery)
                    || JsonHelper.ObjectToJson(reportDelivery.Delivery, settings, Formatting.None) == json)
                {
                    await reportDelivery.DeleteAsync(context, ct).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Builds the report again and delivers it as scheduled.
        /// </summary>
        public Task<ReportInstance> RegenerateAsync(DataContext context, CancellationToken ct)
        {
            return ReportInstance.EnqueueScheduledReportAsync(context, new ReportRunInitiator(nameof(RegenerateAsync)), this, ct);
        }

        /// <summary>
        /// Builds the report again on behalf of the user and delivers it as scheduled; an unknown
        /// user gives null and nothing is queued.
        /// </summary>
        public async Task<ReportInstance> ResendAsync(DataContext context, Guid userId, CancellationToken ct)
        {
            var user = await ObjectFabric.GetObjectAsync<ApplicationUser>(userId.ToString(), context, false, ct).ConfigureAwait(false);
            if (user == null)
                return null;

            return await ReportInstance.EnqueueScheduledReportAsync(context, new ReportRunInitiator(user), this, ct).ConfigureAwait(false);
        }
    }
}
