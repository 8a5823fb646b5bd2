/*
 * Stores one run of a report as a queued work item and carries it through fetching data,
 * rendering, saving the rendered files and history. The report template is rebuilt on demand from
 * ParentId, which holds the template's type name, together with a JSON config column. Deliveries,
 * initiator and metric are also kept as JSON strings behind typed properties, and lazily loaded
 * columns are filled from the store on first read. The static factories build and save an
 * instance, and the scheduled path also adds a job to the core job queue; the processor then calls
 * OnRunAsync, which renders, stores RenderedReport records, and postpones on cancellation or
 * records an error otherwise. IsOutDateAsync decides retention from age, state, soft deletion and
 * the report's generation period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.Configuration;
using MivoNix.Client;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Reports.V2.Delivery;
using EVDEFEN.Reports.V2.History;
using EVDEFEN.Reports.V2.Renders;
using EVDEFEN.Security;

namespace EVDEFEN.Reports.V2.DataFabric;

[DbBackendTable("ReportInstance")]
public class ReportInstance : WorkItem
{
	/// <summary>
	/// Used when the object fabric loads a stored row. It only sets the defaults, so every other
	/// column comes from the store.
	/// </summary>
	public ReportInstance(bool editMode) : base(editMode)
	{
		BlockRun = false;
		WriteFatalMail = true;
	}

	/// <summary>
	/// ParentId receives the template's full type name, which the ReportTemplate getter later
	/// passes to Type.GetType to rebuild the template.
	/// </summary>
	private ReportInstance(ReportRunInitiator initiator, string parentId, PersistentObject reportObj = null) : base(parentId, reportObj)
	{
		BlockRun = false;
		WriteFatalMail = true;
		Initiator = initiator;
	}

	/// <summary>
	/// Assigning ReportTemplate here also writes the template's current config into the Config
	/// column, so a later reload builds the same template.
	/// </summary>
	private ReportInstance(ReportRunInitiator initiator, IReportTemplate reportTemplate) : this(initiator, reportTemplate.GetType().GetFullName())
	{
		ReportTemplate = reportTemplate;
		BlockRun = false;
		WriteFatalMail = true;
		Initiator = initiator;
	}

	/// <summary>
	/// The saved config is also passed to the base as the related object. Its ReportId links this
	/// run back to the schedule through ScheduledReportId.
	/// </summary>
	private ReportInstance(ReportRunInitiator initiator, SavedReportConfig reportConfig) : this(initiator, reportConfig.ReportTemplate.GetType().GetFullName(), reportConfig)
	{
		ReportTemplate = reportConfig.ReportTemplate;
		ScheduledReportId = reportConfig.ReportId;
		BlockRun = false;
		WriteFatalMail = true;
		Initiator = initiator;
	}

	#region Table fields

	/// <summary>
	/// Backing value for a lazily loaded column; read it only through ReportBody so the load check
	/// runs.
	/// </summary>
	private byte[] _reportBody;

	[DbBackendColumn("ReportBody", LazyLoadImplemented = true, Order = 51)]
	public byte[] ReportBody
	{
		get
		{
			// Only the first read goes to the store; after that the cached bytes are returned.
			if(!IsReportBodyLoaded)
				ObjectFabric.FillLazyLoadProperty(this, nameof(ReportBody));
			return _reportBody;
		}
		// Setting a value marks the body as loaded, so a later read will not overwrite it with the
		// stored copy.
		set
		{
			_reportBody = value;
			IsReportBodyLoaded = true;
		}
	}

	public bool IsReportBodyLoaded { get; private set; }	

	[DbBackendColumn("BlockRun", Default = false, Order = 80)]
	public bool BlockRun
	{
		get;
		set;
	}

	/// <summary>
	/// Null for ad hoc runs; set from the saved config's ReportId or from the enqueue call's
	/// scheduledReportId.
	/// </summary>
	[DbBackendColumn("ReportId", IsNullable = true, Order = 90)]
	public long? ScheduledReportId;

	/// <summary>
	/// Holds the serialized ReportConfigBase, including its type name. TemplateConfig and
	/// ReportTemplate read and write it.
	/// </summary>
	[DbBackendColumn("Config", LazyLoadImplemented = true, Order = 100)]
	private string _reportTemplateData;

	#endregion

	#region Reportconfig

	/// <summary>
	/// Each read deserializes the JSON again and returns a new object, so changes made to the
	/// returned config are not kept unless it is assigned back.
	/// </summary>
	public ReportConfigBase TemplateConfig
    {
		get
        {
			// The loaded flag is set after the fill so the store is queried at most once per
			// instance.
			if (!Is_reportTemplateDataLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, "_reportTemplateData");
				Is_reportTemplateDataLoaded = true;
			}
			// An empty or whitespace column means the template is built with no config.
			if(string.IsNullOrWhiteSpace(_reportTemplateData))
				return null;
			// Auto type handling honours the type name written by the setter, so the concrete
			// config subclass is restored.
			return JsonHelper.JsonToObject<ReportConfigBase>(_reportTemplateData, new JsonHelperSettings {TypeNameHandling = TypeNameHandling.Auto});
		}
		set
		{
			if (value != null)
			{
				// Written with its type name, which the getter needs to read the abstract config back.
				_reportTemplateData = JsonHelper.ObjectToJson(value, new JsonHelperSettings {TypeNameHandling = TypeNameHandling.Objects});
				// Dropping the cached template makes the next ReportTemplate read build a new one
				// with this config.
				_reportTemplate = null;
			}
			else
			{
				// A null assignment clears the column but keeps any cached template.
				_reportTemplateData = null;
			}
			Is_reportTemplateDataLoaded = true;
		}
	}

	public bool Is_reportTemplateDataLoaded { get; private set; }

	private IReportTemplate _reportTemplate;

	/// <summary>
	/// Built lazily from ParentId and TemplateConfig, then cached until TemplateConfig is assigned.
	/// </summary>
	public IReportTemplate ReportTemplate
	{
		get
		{
			if (_reportTemplate == null)
			{
				// Returns null when the type name in ParentId cannot be resolved; the template
				// then stays null and OnRunAsync throws "Report object not found".
				var templateType = Type.GetType(ParentId);

				// With no config the template type needs a parameterless constructor; with one it
				// needs a constructor that takes the config as its only argument.
				if (TemplateConfig == null)
				{
					if(templateType != null)
						_reportTemplate = Activator.CreateInstance(templateType) as IReportTemplate;
				}
				else
				{
					if(templateType != null)
						_reportTemplate = Activator.CreateInstance(templateType, TemplateConfig) as IReportTemplate;
				}
			}
			return _reportTemplate;
		}
		// A null assignment changes nothing except marking the config column as loaded.
		set
		{
			if (value != null)
			{
				_reportTemplate = value;
				// Serializes the template's Parameters.Config rather than the template, so the
				// config can be read back through TemplateConfig.
				_reportTemplateData = JsonHelper.ObjectToJson(value.Parameters.Config, new JsonHelperSettings {TypeNameHandling = TypeNameHandling.Objects});
			}
			Is_reportTemplateDataLoaded = true;
		}
	}
	#endregion

	#region InstanceDelivery

	/// <summary>
	/// Stored JSON for the delivery list, loaded lazily; it is read and written through Deliveries
	/// and Delivery.
	/// </summary>
	[DbBackendColumn("DeliveryConfig", LazyLoadImplemented = true, Order = 70)]
	private string _deliveryConfigData { get; set; }

	public bool Is_deliveryConfigDataLoaded { get; private set; }

	private List<DeliveryBase> _instanceDelivery;
	/// <summary>
	/// Returns null when no delivery data is stored. Callers that iterate the list, such as
	/// GoDeliveryAsync, need it to be set.
	/// </summary>
	public List<DeliveryBase> Deliveries
	{
		get
		{
			if (_instanceDelivery == null)
			{
				if (!Is_deliveryConfigDataLoaded)
				{
					ObjectFabric.FillLazyLoadProperty(this, "_deliveryConfigData");
					Is_deliveryConfigDataLoaded = true;
				}

				if (!string.IsNullOrWhiteSpace(_deliveryConfigData))
				{
					// The column may hold a single delivery object or a list. The single-object
					// form is tried first and wrapped into a one-item list.
					if (JsonHelper.JsonToObject(_deliveryConfigData, new JsonHelperSettings
					{
						TypeNameHandling = TypeNameHandling.Auto
					}) is not DeliveryBase delOne)
					{
						// Reached when the JSON did not deserialize to a single DeliveryBase, so
						// it is read as a list of deliveries.
						_instanceDelivery = JsonHelper.JsonToAnonymousObject(_deliveryConfigData, new List<DeliveryBase>(), new JsonHelperSettings
						{
							TypeNameHandling = TypeNameHandling.Auto
						});
					}
					else
					{
						_instanceDelivery = new List<DeliveryBase> { delOne };
					}
				}
			}
			return _instanceDelivery;
		}
		// The list is serialized with type names so each delivery subclass can be restored by the
		// getter.
		set
		{
			// A null assignment leaves both the cached list and the stored JSON unchanged.
			if (value != null)
			{
				_instanceDelivery = value;

				_deliveryConfigData = JsonHelper.ObjectToJson(_instanceDelivery, new JsonHelperSettings
				{
					TypeNameHandling = TypeNameHandling.Auto
				});
			}
			Is_deliveryConfigDataLoaded = true;
		}
	}

	/// <summary>
	/// Reads the same column as Deliveries and returns only the first entry, or null when the list
	/// is empty or absent.
	/// </summary>
	[Obsolete("Use Deliveries")]
	public DeliveryBase Delivery
	{
		get
		{
			if (_instanceDelivery == null)
			{
				if (!Is_deliveryConfigDataLoaded)
				{
					ObjectFabric.FillLazyLoadProperty(this, "_deliveryConfigData");
					Is_deliveryConfigDataLoaded = true;
				}

				if (!string.IsNullOrWhiteSpace(_deliveryConfigData))
				{
					if (JsonHelper.JsonToObject(_deliveryConfigData, new JsonHelperSettings
					{
						TypeNameHandling = TypeNameHandling.Auto
					}) is not DeliveryBase delOne)
					{
						_instanceDelivery = JsonHelper.JsonToAnonymousObject(_deliveryConfigData, new List<DeliveryBase>(), new JsonHelperSettings
						{
							TypeNameHandling = TypeNameHandling.Auto
						});
					}
					else
					{
						_instanceDelivery = new List<DeliveryBase> { delOne };
					}
				}
			}
			return _instanceDelivery?.FirstOrDefault();
		}
		set
		{
			if (value != null)
			{
				// Replaces the whole list with this single delivery, so any other deliveries are
				// dropped.
				_instanceDelivery = new List<DeliveryBase> { value };

				_deliveryConfigData = JsonHelper.ObjectToJson(_instanceDelivery, new JsonHelperSettings
				{
					TypeNameHandling = TypeNameHandling.Auto
				});
			}
			Is_deliveryConfigDataLoaded = true;
		}
	}

	/// <summary>
	/// Runs every delivery in list order, one after another, even after one of them fails. Only
	/// failed results are attached to the returned result, so an empty result means all deliveries
	/// succeeded.
	/// </summary>
	public async Task<DeliveryResult> GoDeliveryAsync(DataContext context, RenderedReport renderedReport, CancellationToken ct)
	{
		var resultFinal = new DeliveryResult();
		foreach (var delivery in Deliveries)
		{
			var result = await delivery.ProcessDeliveryAsync(context, renderedReport, ct).ConfigureAwait(false);
			// An exception thrown by a delivery is not caught here; it propagates and skips the
			// remaining deliveries.
			if (!result.IsOk)
				resultFinal.Attach(result);
		}
		return resultFinal;
	}
	#endregion

	#region InstanceInitiatorData

	/// <summary>
	/// Column view of Initiator as compact JSON. Its 255-character limit bounds the size of the
	/// serialized initiator.
	/// </summary>
	[DbBackendColumn("Initiator", MaxLength = 255, Order = 80)]
	private string _initiator
	{
		get => Initiator == null ? null : JsonHelper.ObjectToJson(Initiator, JsonHelperSettings.DbSaveSettings, Formatting.None);
		set => Initiator = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<ReportRunInitiator>(value, JsonHelperSettings.DbSaveSettings);
	}

	public ReportRunInitiator Initiator { get; set; }

	#endregion

	#region InstanceMetric

	/// <summary>
	/// Column view of Metric as compact JSON; an empty column reads back as a null Metric.
	/// </summary>
	[DbBackendColumn("Metric", MaxLength = 255, Order = 85, IsNullable = true)]
	private string _metric
	{
		get => Metric == null ? null : JsonHelper.ObjectToJson(Metric, JsonHelperSettings.DbSaveSettings, Formatting.None);
		set => Metric = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<ReportMetric>(value, JsonHelperSettings.DbSaveSettings);
	}

	/// <summary>Usage figures of this run, sent with the report by BillingDelivery.</summary>
	public ReportMetric Metric { get; set; }

	#endregion

	#region RenderedDocTypes

	/// <summary>
	/// Persists RenderedDocTypesList as a comma-separated string of enum names, with duplicates
	/// removed and an empty list stored as null.
	/// </summary>
	[DbBackendColumn("RenderedDocTypes", Order = 90, IsNullable = true)]
	protected string RenderedDocTypesString
	{
		get
		{
			if (RenderedDocTypesList == null || RenderedDocTypesList.Count == 0)
				return null;

			return string.Join(",", RenderedDocTypesList.Distinct().Select(x => x.ToString()));
		}
		set
		{
			// Parsing is case-insensitive, and any name that is not a RenderTypeEnum member makes
			// Enum.Parse throw while the row loads.
			if (string.IsNullOrWhiteSpace(value))
				RenderedDocTypesList = null;
			else
				RenderedDocTypesList = value.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries).Distinct().Select(x => (RenderTypeEnum)Enum.Parse(typeof(RenderTypeEnum), x, true)).ToList();
		}
	}

	public List<RenderTypeEnum> RenderedDocTypesList;
	#endregion

	#region Field deletes
	/// <summary>
	/// Soft-delete marker; IsOutDateAsync treats an instance deleted and created more than 30 days
	/// ago as removable.
	/// </summary>
	[DbBackendColumn("Deleted", Order = 100, IsNullable = true)]
	public DateTime? Deleted
	{
		get;
		set;
	}

	[DbBackendColumn("DeletedBy", Order = 110, IsNullable = true, MaxLength = 150)]
	public string DeletedBy
	{
		get;
		set;
	}
	#endregion

	#region OnBeforeSave

	/// <summary>
	/// Logs the calling context and call stack at debug level on each save, then leaves the save
	/// logic to the base class.
	/// </summary>
	public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
	{
		_logger.Debug("ReportInstance saving from ContextId={ContextId}; AppName={AppName}; ProcId={ProcId}; CallStack=\n{CallStack}", context.ContextId, DiagnosticHelper.AppName, DiagnosticHelper.ProcessId, DiagnosticHelper.GetCallStack());

		return base.OnBeforeSave(backend, context, keepEdit);
	}

	public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
	{
		_logger.Debug("ReportInstance saving from ContextId={ContextId}; AppName={AppName}; ProcId={ProcId}; CallStack=\n{CallStack}", context.ContextId, DiagnosticHelper.AppName, DiagnosticHelper.ProcessId, DiagnosticHelper.GetCallStack());

		return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
	}
	#endregion

	protected virtual bool UseDryRunProtection => false;

	/// <summary>
	/// When false, both WriteFatalStopEmail overloads send nothing and return null.
	/// </summary>
	public bool WriteFatalMail { get; set; }

	#region Process instance main methods

	#region Main process
	/// <summary>
	/// Main process of processor daemon
	/// </summary>
	protected override async Task OnRunAsync(DataContext context, CancellationToken ct)
	{
		try
		{
			// A missing template throws here and is handled by the general catch below, which
			// records an error and stops the history as failed.
			if (ReportTemplate == null)
				throw new ApplicationException("Report object not found");

			// The template must be bound to this instance before data is fetched.
			ReportTemplate.StartProcessByInstance(this);

			var hasData = await ReportTemplate.FetchReportDataAsync(context, ct).ConfigureAwait(false);

			// Rendering is skipped when no data was fetched, unless the config asks to update the
			// report even when it is empty.
			if (hasData || ReportTemplate.Parameters.Config.UpdateIfEmpty)
			{
				var docs = await ReportTemplate.RenderDocumentsAsync(context, ct).ConfigureAwait(false);
				// Saving uses CancellationToken.None, so once rendering has finished the documents
				// are stored even if the run is being cancelled.
				if (docs?.Any() == true)
					await SaveRenderedDocsAsync(context, ReportTemplate.GeneratedReportFileName, docs, CancellationToken.None).ConfigureAwait(false);
			}

			// History is closed as successful before FinishAsync moves the work item to its
			// finished state.
			ReportInstanceHistory.StopInstance(context, this, true);

			await FinishAsync(context, "Report: " + ReportTemplate?.Name).ConfigureAwait(false);
		}
		catch(AggregateException ae)
		{
			// An aggregate that contains any cancellation is treated as a cancelled run and
			// postponed to retry after five seconds, with the retry window bounded by the global
			// fatal-after-postpone hours.
			if (ae.InnerExceptions.Any(x => x is OperationCanceledException))
			{
				_logger.Warning("ReportInstance processing. CancellationRequested");

				var historyEvent = await HistoryItemReportCancelled.RecordAsync(context, this).ConfigureAwait(false);
				await PostponeAsync(context, historyEvent, new PostponeRequestData("ReportAutoPostpone", DateTime.UtcNow.AddSeconds(5), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours))).ConfigureAwait(false);

				await SaveAsync(context).ConfigureAwait(false);
			}
			else
			{
				await ErrorAsync(context, "ReportInstance Unhandled exception. ReportInstanceId=" + Id, ae).ConfigureAwait(false);
				await SaveAsync(context).ConfigureAwait(false);

				ReportInstanceHistory.StopInstance(context, this, false);
			}
		}
		catch (OperationCanceledException ex)
		{
			// A direct cancellation is postponed with a ten-second delay and the "NonError" tag,
			// keeping the current session id when one exists.
			_logger.Warning(ex, "Processing of instance '{InstanceId}' aborted", Id);
			var postponeHistoryEvent = await HistoryItemProcessingInterrupted.RecordAsync(context).ConfigureAwait(false);
			var postponeRequestData = new PostponeRequestData("Run", TimeSpan.FromSeconds(10), TimeSpan.FromHours(DaemonsSettings.GlobalFatalAfterPostponeHours), sessionId: context.LastGdsSessionDescriptor?.SessionId);
			await PostponeAsync(context, postponeHistoryEvent, postponeRequestData, "NonError").ConfigureAwait(false);
			await SaveAsync(context).ConfigureAwait(false);
		}
		catch (Exception err)
		{
			// Any other failure is logged, recorded through ErrorAsync and saved, and the history
			// is then closed as unsuccessful.
			_logger.Error(err, "ReportInstance Unhandled exception. ReportInstanceId={ReportInstanceId}", Id);

			await ErrorAsync(context, "ReportInstance Unhandled exception. ReportInstanceId=" + Id, err).ConfigureAwait(false);
			await SaveAsync(context).ConfigureAwait(false);
			ReportInstanceHistory.StopInstance(context, this, false);
		}
	}
	#endregion Main process

	#region WorkItem overrided methods
	public override Type ItemType => typeof(ReportInstance);

	/// <summary>
	/// The synchronous entry point blocks until the async run completes and passes no cancellation
	/// token, so a synchronous run cannot be cancelled through the token.
	/// </summary>
	protected override void OnRun(DataContext context, WaitHandle stopHandle)
	{
		AsyncHelpers.RunSync(() => OnRunAsync(context, CancellationToken.None));
	}

	/// <summary>
	/// Sends the stopped-report system email built from the message parts; the returned Email is
	/// null when WriteFatalMail is false.
	/// </summary>
	protected override Email WriteFatalStopEmail(DataContext context, string source, string mainMessage, string errorMessage,
													string stackTrace, string preformattedComments, bool sendToSystemWideRecipientsOnly)
	{
		return WriteFatalMail ? ReportInstanceStoppedSystemEmail.Send(context, this, DateTime.UtcNow,
			mainMessage, errorMessage, stackTrace, preformattedComments) : null;
	}

	/// <summary>
	/// Same as the overload above, but the comments come from the fatal history event's details.
	/// </summary>
	protected override Email WriteFatalStopEmail(DataContext context, string source, string problem, HistoryEvent fatalHistoryEvent, string stackTrace, bool sendToSystemWideRecipientsOnly)
	{
		return WriteFatalMail ? ReportInstanceStoppedSystemEmail.Send(context, this, DateTime.UtcNow,
			source, problem, stackTrace, fatalHistoryEvent.GetDetails(context)) : null;
	}

	/// <summary>
	/// Adds the job keyed by GuidId with a 12-hour span and then publishes a change event carrying
	/// the current state.
	/// </summary>
	protected override async Task OnEnqueueToProcessingQueueAsync(DataContext context)
	{
		try
		{
			await using var jobQueue = context.CoreClient.CreateJobQueue();
			// If NextRun is unset, the job becomes due immediately. A queue error is logged, and
			// enqueuing never throws to the caller.
			await jobQueue.AddJobAsync(JobTypeEnum.Report, GuidId.ToString(), QueuePriority ?? JobPriorityEnum.Normal, NextRun ?? DateTime.UtcNow, TimeSpan.FromHours(12));
			// The change event is sent only after the job was added; when the queue call throws,
			// no event is sent.
			ObjectChangeEvent.Send(GetType(), Id, State);
		}
		catch (JobQueueException ex)
		{
			_logger.Warning(ex, "ReportInstance {InstanceId} could not be added to the job queue", GuidId);
		}
		catch (Exception ex)
		{
			_logger.Error(ex, "ReportInstance {InstanceId} could not be enqueued", GuidId);
		}
	}

	/// <summary>
	/// Every report instance requires a Backoffice license.
	/// </summary>
	public override LicenseTypeEnum RequiredLicenseType(DataContext context)
	{
		return LicenseTypeEnum.Backoffice;
	}

	private static ILogger _logger = Log.Logger.ForContext(typeof(ReportInstance));

	/// <summary>
	/// Pre-run and run tracing write nothing for reports; only the stop trace records history.
	/// </summary>
	protected override Task WritePreRunTraceAsync(DataContext context)
	{
		return Task.CompletedTask;
	}

	protected override Task WriteRunTraceAsync(DataContext context)
	{
		return Task.CompletedTask;
	}

	/// <summary>
	/// Closes the report history with the stop outcome supplied by the base class.
	/// </summary>
	protected override Task WriteStopTraceAsync(DataContext context, bool successfulStop)
	{
		ReportInstanceHistory.StopInstance(context, this, successfulStop);
		return Task.CompletedTask;
	}

	protected override bool OnIsPossibleSetMarker(DataContext context, string marker, out string reason)
	{
		// Report instances carry no markers.
		reason = "Markers are not supported";
		return false;
	}

	/// <summary>
	/// Async form of the marker check; it always answers impossible with the same reason.
	/// </summary>
	protected override Task<PossibilityAnswer> OnIsPossibleSetMarkerAsync(DataContext context, string marker, CancellationToken ct)
	{
		return Task.FromResult(PossibilityAnswer.Impossible("Markers are not supported", true));
	}

	/// <summary>
	/// Report instances have no client or agent, so these lookups return null and the client
	/// culture falls back to the backoffice culture.
	/// </summary>
	public override Task<string> GetClientEmailAddressAsync(DataContext context, bool useSsrForClientEmail, CancellationToken ct)
	{
		return Task.FromResult((string)null);
	}

	public override Task<string> GetAgentEmailAddressAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult((string)null);
	}

	public override Task<string> GetAgentCommonIdAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult((string)null);
	}

	public override Task<string> GetClientCultureIdAsync(DataContext context, CancellationToken ct)
	{
		return Task.FromResult(GlobalSettings.BackofficeCultureId);
	}

	/// <summary>
	/// Creating the queue is outside the try block, so a failure there propagates to the caller;
	/// only failures of the lock query are caught.
	/// </summary>
	public override async Task<bool> IsLockedInQueueAsync(DataContext context, CancellationToken ct)
	{
		await using var jobQueue = context.CoreClient.CreateJobQueue();
		try
		{
			var result = await jobQueue.IsLockedAsync(JobTypeEnum.Report, GuidId.ToString(), ct);
			// A lock held by a run that started more than 10 hours ago is reported as a warning
			// but still returned as locked.
			if(result)
				if(Started < DateTime.UtcNow.AddHours(-10))
					_logger.Warning("ReportInstance {Id} processing since {Started:u} and it is still locked", GuidId, Started);
			return result;
		}
		catch(Exception e)
		{
			// A failed lock query is logged and the instance is reported as not locked.
			Log.ForContext<ReportInstance>().Error(e, "IsLockedInQueueAsync");
		}
		return false;
	}
	#endregion
	#endregion

	#region Static methods

	/// <summary>
	/// Loads by the instance id in string form; editMode is forwarded to the object fabric.
	/// </summary>
	public static ReportInstance Get(DataContext context, Guid instanceId, bool editMode)
	{
		return ObjectFabric.GetObject<ReportInstance>(instanceId.ToString(), context, editMode, false, false);
	}

	public static Task<ReportInstance> GetAsync(DataContext context, Guid instanceId, bool editMode, CancellationToken ct)
	{
		return ObjectFabric.GetObjectAsync<ReportInstance>(instanceId.ToString(), context, editMode, ct, false, false);
	}

	/// <summary>
	/// Deliveries come from the saved config's delivery entries; OfType drops any entry whose
	/// Delivery is null or not a DeliveryBase.
	/// </summary>
	private static async Task<ReportInstance> CreateFromTemplateAsync(DataContext context, ReportRunInitiator initiator, SavedReportConfig reportConfig, CancellationToken ct)
	{
		var reportInstance = new ReportInstance(initiator, reportConfig)
		{
			Deliveries = (await reportConfig.GetConfigDeliveriesAsync(context, ct).ConfigureAwait(false)).Select(x => x.Delivery).OfType<DeliveryBase>().ToList()
		};

		return reportInstance;
	}

	/// <summary>
	/// The delivery array must not be null, because ToList throws on a null source.
	/// </summary>
	private static ReportInstance CreateFromTemplate(ReportRunInitiator initiator, IReportTemplate reportTemplate, DeliveryBase[] delivery)
	{
		var reportInstance = new ReportInstance(initiator, reportTemplate) { Deliveries = delivery.ToList() };
		return reportInstance;
	}

	/// <summary>
	/// Wraps the single delivery in an array and otherwise behaves like the array overload below.
	/// </summary>
	[Obsolete("User EnqueueNewReportAsync with DeliveryBase[]")]
	public static async Task<ReportInstance> EnqueueNewReportAsync(DataContext context, ReportRunInitiator initiator, IReportTemplate template, DeliveryBase delivery, long? scheduledReportId, CancellationToken ct)
	{
		var reportInstance = CreateFromTemplate(initiator, template, new[] { delivery });
		reportInstance.ScheduledReportId = scheduledReportId;

		// A failed save returns null. This path saves the instance but does not add a queue job
		// itself.
		if (!await reportInstance.SaveAsync(context, true, ct).ConfigureAwait(false))
			return null;

		return reportInstance;
	}

	public static async Task<ReportInstance> EnqueueNewReportAsync(DataContext context, ReportRunInitiator initiator, IReportTemplate template, DeliveryBase[] delivery, long? scheduledReportId, CancellationToken ct)
	{
		var reportInstance = CreateFromTemplate(initiator, template, delivery);
		reportInstance.ScheduledReportId = scheduledReportId;

		if (!await reportInstance.SaveAsync(context, true, ct).ConfigureAwait(false))
			return null;

		return reportInstance;
	}

	/// <summary>
	/// Unlike EnqueueNewReportAsync, this path also adds the saved instance to the job queue.
	/// </summary>
	public static async Task<ReportInstance> EnqueueScheduledReportAsync(DataContext context, ReportRunInitiator initiator, SavedReportConfig savedReportConfig, CancellationToken ct)
	{
		var reportInstance = await CreateFromTemplateAsync(context, initiator, savedReportConfig, ct).ConfigureAwait(false);

		if (!await reportInstance.SaveAsync(context, true, ct).ConfigureAwait(false))
			return null;
		// Queue errors are logged inside NewJobForQueueAsync, so the saved instance is returned
		// even when no job was added.
		await NewJobForQueueAsync(context, ct, reportInstance).ConfigureAwait(false);
		return reportInstance;
	}

	/// <summary>
	/// Adds a Report job keyed by the instance Id with a 24-hour span and the Backoffice license;
	/// any exception is logged and not rethrown.
	/// </summary>
	public static async Task NewJobForQueueAsync(DataContext context, CancellationToken ct, ReportInstance reportInstance)
	{
		try
		{
			await using var jobQueue = context.CoreClient.CreateJobQueue();
			await jobQueue.AddJobAsync(JobTypeEnum.Report, reportInstance.Id, reportInstance.QueuePriority ?? JobPriorityEnum.Normal, reportInstance.NextRun ?? DateTime.UtcNow, TimeSpan.FromHours(24), LicenseTypeEnum.Backoffice, ct);
		}
		catch (Exception ex)
		{
			_logger.Error(ex, "Cannot enqueue {InstanceId}", reportInstance.Id);
		}
	}

	#endregion

	/// <summary>
	/// Writes one RenderedReport per document type and records the types in RenderedDocTypesList.
	/// The list reaches the store only when this instance itself is saved later.
	/// </summary>
	public async Task SaveRenderedDocsAsync(DataContext context, string name, Dictionary<RenderTypeEnum, byte[]> docs, CancellationToken ct)
	{
		if (RenderedDocTypesList == null)
			RenderedDocTypesList = new List<RenderTypeEnum>();

		foreach (var doc in docs)
		{
			// The id combines this instance's GuidId and the document type, so re-rendering the
			// same type overwrites the earlier record instead of adding one.
			var rendReport = await ObjectFabric.GetObjectAsync<RenderedReport>(RenderedReport.MakeId(GuidId, doc.Key), context, true, ct).ConfigureAwait(false);
			if (rendReport == null)
			{
				rendReport = new RenderedReport(GuidId, doc.Key);
			}
			// Clearing the delivery date marks a re-rendered document as not yet delivered.
			rendReport.DeliveryDate = null;
			// For example, the name "Sales" and a type whose human string is "PDF" give
			// "Sales.pdf".
			rendReport.FileName = name + "." + doc.Key.ToHumanString().ToLower();
			rendReport.GeneratedDate = DateTimeHelper.BackOfficeNow;
			rendReport.Body = doc.Value;
			await rendReport.SaveAsync(context, false, ct).ConfigureAwait(false);
			// A type can be added twice across runs; RenderedDocTypesString removes duplicates
			// when saving.
			RenderedDocTypesList.Add(doc.Key);
		}
	}

	/// <summary>
	/// Applies the retention rules in order and returns at the first one that matches. For example,
	/// an instance created 20 days ago with no rendered documents is removable under the first
	/// rule.
	/// </summary>
	public Task<bool> IsOutDateAsync(DataContext context, CancellationToken ct)
	{
		if (RenderedDocTypesList?.Any() != true && DateTime.UtcNow.AddDays(-14) > Created)
		{
			Log.ForContext<ReportInstance>().Debug("Report instance delete due NO RENDERED result");
			return Task.FromResult(true);
		}

		// Any run not in the Finished state becomes removable 30 days after creation.
		if (State != WorkItemStateEnum.Finished && DateTime.UtcNow.AddDays(-30) > Created)
		{
			Log.ForContext<ReportInstance>().Debug("Report instance delete due NOT FINISHED result");
			return Task.FromResult(true);
		}

		if (Deleted != null && DateTime.UtcNow.AddDays(-30) > Created)
		{
			Log.ForContext<ReportInstance>().Debug("Report instance delete due MARKED AS DELETED");
			return Task.FromResult(true);
		}

		// Without a TemplateConfig, the calculated period below applies and gives no span.
		if (TemplateConfig?.GenerationPeriod.PeriodType != null)
		{
			// Each period type maps to a cutoff date. For example, OneWeek gives 70 days, so an
			// instance created 71 days ago is removable and one created 60 days ago is not.
			var delDate = TemplateConfig.GenerationPeriod.PeriodType switch
			{
				ReportGenerationPeriodEnum.OneWeek => DateTime.UtcNow.AddDays(-70),
				ReportGenerationPeriodEnum.OneMonth => DateTime.UtcNow.AddMonths(-6),
				ReportGenerationPeriodEnum.OneYear => DateTime.UtcNow.AddYears(-1),
				ReportGenerationPeriodEnum.TwoYears => DateTime.UtcNow.AddYears(-2),
				ReportGenerationPeriodEnum.AroundOneMonth => DateTime.UtcNow.AddMonths(-4),
				ReportGenerationPeriodEnum.AroundOneYear => DateTime.UtcNow.AddYears(-1),
				ReportGenerationPeriodEnum.AroundTwoYears => DateTime.UtcNow.AddYears(-2),
				ReportGenerationPeriodEnum.HalfYear => DateTime.UtcNow.AddMonths(-4),
				ReportGenerationPeriodEnum.Month => DateTime.UtcNow.AddDays(-70),
				ReportGenerationPeriodEnum.None => DateTime.UtcNow.AddMonths(-6),
				_ => DateTime.UtcNow.AddMonths(-6)
			};
			if (delDate > Created)
				Log.ForContext<ReportInstance>().Debug("Report instance delete due delDate ({DelDate}) > Created ({Created}); PeriodType={PeriodType}", delDate, Created, TemplateConfig.GenerationPeriod.PeriodType.Value);
			return Task.FromResult(delDate > Created);
		}

		// The span between the config's start and end dates picks the cutoff. For example, a
		// 30-day span keeps the instance for one year, while a 90-day span keeps it for 18 months.
		TimeSpan? period = TemplateConfig?.GenerationPeriod.EndDate - TemplateConfig?.GenerationPeriod.StartDate;
		bool delete;
		// A null span compares as false here, so it takes the 18-month branch.
		if (period <= TimeSpan.FromDays(31))
			delete = DateTime.UtcNow.AddYears(-1) > Created;
		else
			delete = DateTime.UtcNow.AddYears(-1).AddMonths(-6) > Created;

		if (delete)
			Log.ForContext<ReportInstance>().Debug("Report instance delete due CALCULATED PERIOD");
		return Task.FromResult(delete);
	}

    /// <summary>
    /// Opens a history session named after the template type and its generated file name;
    /// ReportTemplate must resolve to a template before this is called.
    /// </summary>
    public override void StartHistorySession(DataContext context)
    {
        context.SetHistorySession(EVDEFEN.Processor.History.HistorySession.CreateHistorySession(context, this, ReportTemplate.GetType(), ReportTemplate.GetType().Name, ReportTemplate.GeneratedReportFileName, null, false));
    }
}
