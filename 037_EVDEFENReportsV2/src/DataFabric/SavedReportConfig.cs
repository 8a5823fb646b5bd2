using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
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
        [DbBackendColumn(Order = 1, IsKey = true, IsDbAutogenerate = true)]
        public long ReportId { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 10)]
        public string Name { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 50, Default = true)]
        public bool IsActive { get; set; }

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

                    _reportTemplate = JsonHelper.JsonToObject(_reportTemplateData,
                        new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects }) as IReportTemplate;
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
