/*
 * Persists and drives a versioned workflow scheme: its metadata, its steps stored as a JSON
 * column, and the pipeline that turns data-source candidates into running scheme instances. All
 * versions share one SchemeGuid and differ by VersionNumber. A new version starts as a Draft
 * (GetDraft, Clone, ImportFromJson) and is validated by CheckAsync. ActivateAndEnableAsync or
 * EnableAsync then makes it live by marking the other versions deleted, and DisableAsync drops it
 * back to Activated. On save, the steps are diffed against the last activated version or the
 * parent scheme. At run time PrepareNewInstancesAsync walks the start step's candidate selectors
 * and hands each main item id to RunSchemeInstanceAsync, which creates, restarts, skips or
 * blacklists a SchemeInstance.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using MimeKit;
using Newtonsoft.Json;
using Serilog;
using SerilogTracing;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Services.Journal;
using BrivoLio.Services.Journal.Data;
using BrivoLio.Settings;
using EVDEFEN.Guard.Base.Watchdog;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Metrics.InstanceCollector;
using EVDEFEN.Processor.Diagnostic;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Processor.WF;

/// <summary>
/// One row per version in the WFScheme table. The Id column holds SchemeGuid, which every version
/// of a scheme shares; the queries below tell versions apart by Version. DbBackendColumn members
/// are persisted, DataMember members are serialized, and Similar members take part in IsSimilar
/// comparisons.
/// </summary>
[DbBackendTable("WFScheme")]
[DataContract]
public sealed class Scheme : VersionableObject, IDataContextToken
{
	/// <summary>
	/// Upper bound for Name, shared by the Name column length and the argument check in Clone.
	/// </summary>
	public const int NameMaxLength = 50;
	/// <summary>
	/// Built once from the scheme type on the first read of ToolboxSteps; it stays null while the
	/// type is the dummy.
	/// </summary>
	private List<Step>? _toolboxSteps;
	/// <summary>
	/// Backing fields of the lazily loaded text columns. Each is read through a property that asks
	/// the loader to fill it once, and its setter marks it loaded.
	/// </summary>
	private string? _whatsNew;
	private string? _whatsChanged;
	private string? _whatsDeleted;
	private string? _creationNote;
	private string? _activationNote;

	[DbBackendColumn("SendFrom", Order = 35, MaxLength = 250)]
	private string? _sendErrorsEmailFromName;

	[DbBackendColumn("SendFromAddress", Order = 36, MaxLength = 250)]
	private string? _sendErrorsEmailFromAddress;

	/// <summary>
	/// Cache of every (step, condition) pair built by GetPlainConditions. It is reset to null
	/// whenever Steps is replaced or lazily loaded, or when a caller passes dropCached.
	/// </summary>
	private ConditionPlace[]? _allConditions;
	/// <summary>
	/// Null until the constructor or SchemeTypeData assigns it; the SchemeType getter hides null
	/// behind a fresh DummySchemeType.
	/// </summary>
	private SchemeType _schemeType;

	/// <summary>
	/// Scheme constructor for creation session
	/// </summary>
	/// <param name="editMode"> Edit mode, always true</param>
	public Scheme(bool editMode) : this(editMode, string.Empty, Guid.NewGuid(), string.Empty, string.Empty)
	{
	}

	/// <summary>
	/// Scheme constructor for WebService
	/// </summary>
	/// <param name="schemeTypeName">Name of the scheme type class</param>
	/// <param name="author">Author's name</param>
	/// <param name="username">Author's username</param>
	public Scheme(string schemeTypeName, string author, string username) : this(true, schemeTypeName, Guid.NewGuid(), author, username)
	{
	}

	/// <summary>
	/// Holds real data only after IsStagesLoaded turns true; before that it is the empty initial
	/// list.
	/// </summary>
	private List<Step> _steps = [];
	/// <summary>
	/// Serializes the lazy load of the Stages column between the Steps and Stages getters, so two
	/// threads do not fill it at the same time.
	/// </summary>
	private readonly object _stagesLoadLock = new();
	/// <summary>
	/// Main items already turned into instances during the current preparation run, keyed by
	/// MainItemFullId. It is cleared only at the start of the whole-scheme
	/// PrepareNewInstancesAsync, so a later selector in the same run skips items that an earlier
	/// one handled.
	/// </summary>
	private readonly Dictionary<string, SchemeInstance> _processed = [];

	/// <summary>
	/// Full constructor, also used by Json.NET. Every object built here starts as a Draft, version
	/// 1, with a UtcNow creation time and a default name. The two shorter constructors pass a fresh
	/// GUID.
	/// </summary>
	[JsonConstructor]
	public Scheme(bool editMode, string schemeTypeName, Guid schemeId, string author, string username) : base(editMode)
	{
		Created = DateTime.UtcNow;
		CreatedBy = author;
		CreatorUsername = username;
		State = SchemeStateEnum.Draft;
		VersionNumber = 1;
		SchemeTypeName = schemeTypeName;
		// SchemeType.Create gets no data here, so the type starts from its defaults. When Create
		// returns null, the placeholder DummySchemeType is used, and CheckIntegrity refuses it at
		// save time.
		SchemeType = SchemeType.Create(SchemeTypeName, null) ?? new DummySchemeType();
		SchemeGuid = schemeId;
		Author = author;
		ErrorsEmailPriority = MessageImportance.High;
		// The default name embeds the creation time after ToBackOfficeTime, in the
		// culture-dependent general short format "g".
		Name = string.Format("New scheme {0:g}", Created.ToBackOfficeTime());
	}

	public override bool IsSteady => true;

	public int DataContextTokenPriority => 20;

	/// <summary>
	/// Built from the type name and the per-version Id, so it reads "Scheme:" followed by the Id
	/// for this sealed class.
	/// </summary>
	public string DataContextToken => $"{GetType().Name}:{Id}";

	#region (Meta)Data

	[DbBackendColumn("Id", IsKey = true, Order = 0)]
	public Guid SchemeGuid { get; private set; }

	/// <summary>
	/// Not a column of its own: it exposes the GUID shared by all versions as text. The setter
	/// throws FormatException on a string that is not a GUID.
	/// </summary>
	[DbBackendColumn(false)]
	public override string CommonId
	{
		get => SchemeGuid.ToString();
		protected set => SchemeGuid = Guid.Parse(value);
	}

	[DataMember(Name = "id")]
	public override string Id
	{
		get => base.Id;
		// Blank values are ignored, so deserializing an object without an id keeps the Id the base
		// class already holds.
		protected set
		{
			if (!string.IsNullOrWhiteSpace(value))
				base.Id = value;
		}
	}

	[DataMember(Name = "schemeTypeName")]
	[DbBackendColumn("SchemeType", Order = 2, MaxLength = 100)]
	public string? SchemeTypeName { get; private set; }

	[DataMember(Name = "schemeType")]
	[Similar]
	public SchemeType SchemeType
	{
		// Never returns null. When no type is set, a new DummySchemeType is created on every read,
		// so callers detect the placeholder by GetType and not by reference.
		get => _schemeType ?? new DummySchemeType();
		private set => _schemeType = value;
	}

	public List<Step>? ToolboxSteps
	{
		get
		{
			// Only a real scheme type supplies toolbox steps. For the dummy the property returns
			// null and tries again on later reads.
			if (_toolboxSteps is null && SchemeType.GetType() != typeof(DummySchemeType))
			{
				_toolboxSteps = [.. SchemeType.ToolboxSteps];
				// A short-lived DataContext serves only BuildTitle for each step and is disposed
				// when the getter returns.
				using var d = new DataContext();
				foreach (var i in _toolboxSteps)
				{
					// The back reference is set before BuildTitle, so each toolbox step can reach
					// this scheme while its title is built.
					i.Scheme = this;
					i.BuildTitle(d, SchemeType.Name);
				}
			}

			return _toolboxSteps;
		}
	}

	[DataMember]
	[DbBackendColumn("Deleted", Order = 3)]
	[DbIndex("_1",1)]
	public override bool IsDeleted
	{
		get => base.IsDeleted;
		protected set => base.IsDeleted = value;
	}

	/// <summary>
	/// Stored as a byte; together with Deleted it forms the composite index _1 used by the state
	/// queries below.
	/// </summary>
	[DataMember(Name = "state", Order = 4)] [DbBackendColumn("State", ConvertTo = typeof(byte))] [DbIndex("_1",2)]
	public SchemeStateEnum State { get; private set; }

	[DbBackendColumn(Order = 5, MaxLength = Scheme.NameMaxLength, IsCaseSensitive = false)]
	[DataMember]
	[Similar]
	public string? Name { get; set; }

	/// <summary>
	/// Column holding the scheme type's own settings as compact JSON; null is written while the
	/// type is the dummy.
	/// </summary>
	[DbBackendColumn("SchemeTypeData", Order = 6)]
	[JsonIgnore]
	private string? SchemeTypeData
	{
		get => SchemeType.GetType() == typeof(DummySchemeType) ? null : JsonHelper.ObjectToJson(SchemeType, JsonHelper.CompactSerializerSettings);
		// Rebuilds the type from SchemeTypeName plus this JSON, so SchemeTypeName must already be
		// filled when this value is assigned. A null result from Create falls back to the dummy.
		set => SchemeType = SchemeType.Create(SchemeTypeName, value) ?? new DummySchemeType();
	}

	[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 10)]
	[DataMember(Name = "created")]
	public DateTime Created { get; private set; }

	[DbBackendColumn(Order = 11, MaxLength = 101)]
	[DataMember(Name = "createdby")]
	public string? CreatedBy { get; private set; }

	[DbBackendColumn(Order = 12, MaxLength = 101, IsCaseSensitive = false)]
	[DataMember(Name = "author")]
	public string? Author { get; private set; }

	[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 14)]
	[DataMember(Name = "activatedsince")]
	public DateTime? Activated { get; private set; }

	[DbBackendColumn(Order = 15, MaxLength = 101)]
	[DataMember(Name = "activatedby")]
	public string? ActivatedBy { get; private set; }

	[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 16)]
	[DataMember(Name = "enabledsince")]
	public DateTime? Enabled { get; private set; }

	[DbBackendColumn(Order = 17, MaxLength = 101)]
	[DataMember(Name = "enabledby")]
	public string? EnabledBy { get; private set; }

	[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 18)]
	[DataMember(Name = "disabledsince")]
	public DateTime? Disabled { get; private set; }

	[DbBackendColumn(Order = 19, MaxLength = 101)]
	[DataMember(Name = "disabledby")]
	public string? DisabledBy { get; private set; }

	[DbBackendColumn(Order = 20, MaxLength = 255)]
	[DataMember(Name = "disabledbyusername")]
	public string? DisabledByUserName { get; private set; }

	/// <summary>
	/// Runs of the scheme are traced step by step (ProcessingTraceData) until this UTC time; null or
	/// a past time means no tracing.
	/// </summary>
	[DbBackendColumn("TracingEnd", IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 46)]
	[DataMember(Name = "tracingend")]
	public DateTime? TracingEndUtc { get; set; }

	/// <summary>
	/// Comma-separated "Title"(id) entries for steps added since the base version, filled by
	/// PrepareChangeList on save and loaded lazily.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 21)]
	[DataMember(Name = "whatsnew")]
	public string? WhatsNew
	{
		get
		{
			// The loaded flag is set only by the setter. A fill that goes through the setter
			// therefore stops later fetches, and assigning a value directly also counts as loaded.
			if (!IsWhatsNewLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(WhatsNew), null);
			}

			return _whatsNew;
		}
		set
		{
			_whatsNew = value;
			IsWhatsNewLoaded = true;
		}
	}

	public bool IsWhatsNewLoaded { get; private set; }

	/// <summary>
	/// Steps present in both versions whose IsSimilar comparison failed, in the same "Title"(id)
	/// form.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 22)]
	[DataMember(Name = "whatschanged")]
	public string? WhatsChanged
	{
		get
		{
			if (!IsWhatsChangedLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(WhatsChanged), null);
			}

			return _whatsChanged;
		}
		set
		{
			_whatsChanged = value;
			IsWhatsChangedLoaded = true;
		}
	}

	public bool IsWhatsChangedLoaded { get; private set; }

	/// <summary>
	/// Steps of the base version that no longer exist in this one.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 23)]
	[DataMember(Name = "whatsdeleted")]
	public string? WhatsDeleted
	{
		get
		{
			if (!IsWhatsDeletedLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(WhatsDeleted), null);
			}

			return _whatsDeleted;
		}
		set
		{
			_whatsDeleted = value;
			IsWhatsDeletedLoaded = true;
		}
	}

	public bool IsWhatsDeletedLoaded { get; private set; }

	/// <summary>
	/// Free text on how the version came to be, such as import or clone notes; GetDraft clears it
	/// for each new draft.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 24)]
	[DataMember(Name = "creationnote")]
	[Similar]
	public string? CreationNote
	{
		get
		{
			if (!IsCreationNoteLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(CreationNote), null);
			}

			return _creationNote;
		}
		set
		{
			_creationNote = value;
			IsCreationNoteLoaded = true;
		}
	}

	public bool IsCreationNoteLoaded { get; private set; }

	/// <summary>
	/// Notes given at activation; SetActivatedState appends each new note on its own line.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 45)]
	[DataMember(Name = "activationnote")]
	[Similar]
	public string? ActivationNote
	{
		get
		{
			if (!IsActivationNoteLoaded)
			{
				ObjectFabric.FillLazyLoadProperty(this, nameof(ActivationNote), null);
			}

			return _activationNote;
		}
		set
		{
			_activationNote = value;
			IsActivationNoteLoaded = true;
		}
	}

	public bool IsActivationNoteLoaded { get; private set; }

	/// <summary>
	/// Id of the version this one was cloned from. PrepareChangeList diffs against it when the
	/// scheme GUID has no activated version yet.
	/// </summary>
	[DbBackendColumn(Order = 25, MaxLength = 40)]
	[DataMember(Name = "parentschemeid")]
	public string? ParentSchemeId { get; set; }

	/// <summary>
	/// The column default is true. DefaultValueHandling.Include writes the value to JSON even when
	/// it is false, so an explicit false survives round trips.
	/// </summary>
	[DbBackendColumn(Order = 26, Default = true)]
	[DataMember(Name = "DryRun")]
	[Display(ResourceType = typeof(GlobalStrings), Name = "Scheme_DryRun")]
	[Similar]
	[JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
	public bool DryRun { get; set; }

	/// <summary>
	/// First of the three recipient fields; CheckAsync reports an error when To, CC and BCC are all
	/// blank.
	/// </summary>
	[DbBackendColumn("AddressTo", Order = 31, MaxLength = 250)]
	[DataMember]
	[DataType(DataType.EmailAddress)]
	[Similar]
	public string? ErrorsEmailTo { get; set; }

	[DbBackendColumn("AddressCC", Order = 32, MaxLength = 250)]
	[DataMember]
	[DataType(DataType.EmailAddress)]
	[Similar]
	public string? ErrorsEmailCC { get; set; }

	[DbBackendColumn("AddressBCC", Order = 33, MaxLength = 250)]
	[DataMember]
	[DataType(DataType.EmailAddress)]
	[Similar]
	public string? ErrorsEmailBCC { get; set; }

	/// <summary>
	/// Stored as the text of the MimeKit importance, at most 10 characters; the constructor sets
	/// High.
	/// </summary>
	[DbBackendColumn("Priority", Order = 34, ConvertTo = typeof(string), MaxLength = 10)]
	[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_Priority")]
	[UIHint("MailPriority")]
	[DataMember]
	[Similar]
	public MessageImportance? ErrorsEmailPriority { get; set; }

	[DataMember]
	[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_SendFromName")]
	[Similar]
	public string? SendErrorsEmailFromName
	{
		// Falls back to the configured sender name while no name is stored, without writing the
		// default into the field.
		get => _sendErrorsEmailFromName ?? _sendErrorsEmailFromName ?? EmailSettings.SendEmailNameFrom;
		set => _sendErrorsEmailFromName = value;
	}

	[Display(ResourceType = typeof(GlobalStrings), Name = "EmailTemplate_SendFromEmail")]
	[DataMember]
	[DataType(DataType.EmailAddress)]
	[Similar]
	public string? SendErrorsEmailFromAddress
	{
		// The ??= writes the configured default into the column-backed field on the first read.
		// CheckAsync and any later save therefore see that address as if it had been set.
		get => _sendErrorsEmailFromAddress ??= EmailSettings.SendEmailFrom;
		set => _sendErrorsEmailFromAddress = value;
	}

	[DbBackendColumn(Order = 37, MaxLength = 101)]
	[Display(ResourceType = typeof(GlobalStrings), Name = "Scheme_CreatorUsername")]
	[DataMember]
	public string? CreatorUsername { get; private set; }

	[DbBackendColumn("Description", Order = 40)]
	[DataMember(Name = "Description")]
	[Similar]
	public string? Description { get; set; }

	/// <summary>
	/// Default instance queue priority, used when a candidate selector has no StartPriority;
	/// SchemePriorityComparision treats null as Normal.
	/// </summary>
	[DbBackendColumn("QueuePriority", MaxLength = 20, ConvertTo = typeof(string), Order = 41)]
	[DataMember(Name = "QueuePriority")]
	[Similar]
	public JobPriorityEnum? QueuePriority { get; set; }

	[DataMember]
	[DbBackendColumn("Archived")]
	public bool? Archived { get; set; }

	[DataMember]
	[DbBackendColumn("ArchiveTime", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
	public DateTime? ArchiveTime { get; set; }

	[DataMember]
	[DbBackendColumn(MaxLength = 101)]
	public string? ArchivedBy { get; set; }

	/// <summary>
	/// Collection of steps.
	/// </summary>
	/// <remarks><para>After lazy loading you need to check for <see cref="IsStagesLoaded"/> for lazy loading problems.</para>
	/// <para>Do not load from synchronize thread, or there will be the <see cref="NullReferenceException"/> issues during JSON deserialization.</para></remarks>
	[JsonCustomExclude]
	[DataMember(Name = "stages")]
	[Similar(NoOrderCheck = true)]
	public List<Step> Steps
	{
		// Double-checked lazy load. The unlocked test keeps the common path free of the lock, and
		// the second test inside the lock stops a thread that was waiting from loading again.
		get
		{
			if (IsStagesLoaded)
				return _steps;
			lock (_stagesLoadLock)
			{
				if (!IsStagesLoaded)
				{
					// Asks the loader to fill the Stages column, whose setter is what parses the
					// JSON into steps. The condition cache is reset in case it was built from the
					// empty initial list.
					ObjectFabric.FillLazyLoadProperty(this, nameof(Stages), null);
					_allConditions = null;
				}
			}

			return _steps;
		}
		// Replacing the list marks it loaded and drops the condition cache, because cached
		// ConditionPlace entries point at the old steps.
		private set
		{
			_steps = value;
			IsStagesLoaded = true;
			_allConditions = null;
		}
	}

	public StartStep? Start
	{
		get
		{
			// Returns the first StartStep in list order. Without one, Start and CandidateSelectors
			// are null and PrepareNewInstancesAsync throws.
			if (Steps.Count == 0)
				return null;
			return Steps.FirstOrDefault(s => s is StartStep) as StartStep;
		}
	}

	/// <summary>
	/// Persisted form of Steps: the step list as compact JSON, lazily loaded like the text columns.
	/// </summary>
	[DbBackendColumn(LazyLoadImplemented = true, Order = 30)]
	public string? Stages
	{
		get
		{
			// Ensures the steps are loaded before serializing; otherwise the getter would produce
			// the empty initial list.
			lock (_stagesLoadLock)
			{
				if (!IsStagesLoaded)
					ObjectFabric.FillLazyLoadProperty(this, nameof(Stages), null);
			}

			// Serialization failures are logged under "Stages_get" and rethrown to the caller.
			try
			{
				return JsonHelper.ObjectToJson(Steps, JsonHelper.CompactSerializerSettings);
			}
			catch (Exception e)
			{
				Log.ForContext<Scheme>().Error(e, "Stages_get");
				throw;
			}
		}
		set
		{
			try
			{
				// Blank text gives an empty list, and a null from the deserializer also becomes an
				// empty list, so Steps is never null after this setter. Each parsed step then gets
				// its Scheme back reference.
				_allConditions = null;
				if (string.IsNullOrWhiteSpace(value))
					Steps = [];
				else
				{
					Steps = JsonHelper.JsonToObject<List<Step>>(value, JsonHelper.CompactSerializerSettings) ?? [];
					foreach (Step step in Steps) step.Scheme = this;
				}

				IsStagesLoaded = true;
			}
			catch (Exception e)
			{
				Log.ForContext<Scheme>().Error(e, "Stages_set: value={Value}", value);
				throw;
			}
		}
	}

	/// <summary>
	/// Set by the Steps setter; the Steps remarks ask callers to check it after a lazy load.
	/// </summary>
	public bool IsStagesLoaded { get; private set; }

	/// <summary>
	/// Findings of the last CheckAsync run, persisted as JSON through CheckErrorsJson; null until
	/// loaded or checked.
	/// </summary>
	public List<CheckError>? CheckErrors { get; private set; }

	[DbBackendColumn("CheckErrors", Order = 34)]
	[JsonIgnore]
	public string? CheckErrorsJson
	{
		get => JsonHelper.ObjectToJson(CheckErrors, JsonHelper.CompactSerializerSettings);
		set => CheckErrors = JsonHelper.JsonToObject<List<CheckError>>(value, JsonHelper.CompactSerializerSettings);
	}

	[DataMember]
	[DbBackendColumn("Errors", Order = 35)]
	public int? ErrorCount
	{
		// Sum over all check entries: null when there has been no check, and zero when the check
		// left an empty list.
		get => CheckErrors?.Sum(x => x.ErrorCount);
		set { } // to avoid deserialization error in PO constructor
	}

	[DataMember]
	[DbBackendColumn("Warnings", Order = 36)]
	public int? WarningCount
	{
		get => CheckErrors?.Sum(x => x.WarningCount);
		set { } // to avoid deserialization error in PO constructor
	}

	[DataMember(Name = "metaInfo")]
	[DbBackendColumn("MetaInfo", Order = 40)]
	public string? MetaInfo { get; set; }

	#endregion

	/// <summary>
	/// Save precondition: a non-empty GUID, a real scheme type and a non-blank name.
	/// </summary>
	private bool CheckIntegrity()
	{
		return SchemeGuid != Guid.Empty
		       && SchemeType.GetType() != typeof(DummySchemeType)
		       && !string.IsNullOrWhiteSpace(Name);
	}

	/// <summary>
	/// Returns false without stamping LastSave when the integrity check fails. The change list is
	/// computed only when keepEdit is false, so saves that keep edit mode leave WhatsNew,
	/// WhatsChanged and WhatsDeleted untouched.
	/// </summary>
	public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
	{
		if (!CheckIntegrity())
			return false;

		LastSave = DateTime.UtcNow;
		if (!keepEdit)
			PrepareChangeList(context);
		return true;
	}

	public override async ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
	{
		if (!CheckIntegrity())
			return false;

		LastSave = DateTime.UtcNow;
		if (!keepEdit)
			await PrepareChangeListAsync(context, ct).ConfigureAwait(false);
		return true;
	}

	public override bool OnAfterLoad(DataContext? context)
	{
		// Unlike the async hook, this one also calls LoadProperties on a DummySchemeType.
		SchemeType.LoadProperties(context);
		return base.OnAfterLoad(context);
	}

	public override async ValueTask<bool> OnAfterLoadAsync(DataContext? context, CancellationToken ct)
	{
		// Property loading is skipped for the placeholder type.
		if (SchemeType.GetType() != typeof(DummySchemeType))
			await SchemeType.LoadPropertiesAsync(context);
		return await base.OnAfterLoadAsync(context, ct);
	}

	private void PrepareChangeList(DataContext? context)
	{
		// The diff base is the newest activated or enabled, non-deleted version of this GUID, or
		// else the parent scheme.
		var baseScheme = LoadLastActivated(SchemeGuid, context);
		if (baseScheme is null && !string.IsNullOrEmpty(ParentSchemeId))
		{
			baseScheme = Load(ParentSchemeId, context, false, null);
		}

		// Nothing to compare when there is no base, or when the base is this very version (same
		// Id). In that case the three lists keep their previous values.
		if (baseScheme is null || baseScheme.Id == Id)
			return;

		PrepareChangeList(baseScheme, out List<string> addNames, out List<string> changedNames, out List<string> deletedNames);
		WhatsNew = addNames.Count != 0
			? string.Join(", ", addNames)
			: null;
		WhatsChanged = changedNames.Count != 0
			? string.Join(", ", changedNames)
			: null;
		WhatsDeleted = deletedNames.Count != 0
			? string.Join(", ", deletedNames)
			: null;
	}

	/// <summary>
	/// Diffs steps by Id. A current step missing from the base is new, one present in both that is
	/// not IsSimilar is changed, and base ids left in baseGuids after the loop are deleted.
	/// Example: base A,B,C and current A',B,D with A' edited gives new D, changed A', deleted C. A
	/// null base makes every step new.
	/// </summary>
	private void PrepareChangeList(Scheme? baseScheme, out List<string> newNames, out List<string> changedNames, out List<string> deletedNames)
	{
		var baseGuids = new List<Guid>();
		newNames = [];
		changedNames = [];
		deletedNames = [];
		if (baseScheme?.Steps is not null)
		{
			baseGuids.AddRange(baseScheme.Steps.Select(s => s.Id));
		}

		foreach (Step step in Steps)
		{
			if (baseScheme is null || baseScheme.Steps is null || !baseScheme.Steps.Exists(s => s.Id == step.Id))
			{
				newNames.Add($"\"{step.Title}\"({step.Id})");
			}
			else
			{
				Step s = baseScheme.Steps.First(s => s.Id == step.Id);
				if (!s.IsSimilar(step))
					changedNames.Add($"\"{step.Title}\"({step.Id})");
				// Removing matched ids leaves only the base steps that are absent from this
				// version.
				baseGuids.Remove(step.Id);
			}
		}

		if (baseGuids.Count != 0 && baseScheme?.Steps is not null)
		{
			foreach (Guid id in baseGuids)
			{
				Step s = baseScheme.Steps.First(s => s.Id == id);
				deletedNames.Add($"\"{s.Title}\"({s.Id})");
			}
		}
	}

	private async Task PrepareChangeListAsync(DataContext? context, CancellationToken ct)
	{
		// Unlike the sync path, searchInDeleted is true here, so a previous version that has
		// already been marked deleted can still serve as the base.
		var baseScheme = await LoadLastActivatedAsync(SchemeGuid, context, ct, true).ConfigureAwait(false);
		if (baseScheme is null && !string.IsNullOrEmpty(ParentSchemeId))
		{
			baseScheme = await LoadAsync(ParentSchemeId, context, false, null, ct).ConfigureAwait(false);
		}

		if (baseScheme is null || baseScheme.Id == Id)
			return;

		PrepareChangeList(baseScheme, out List<string> addNames, out List<string> changedNames, out List<string> deletedNames);
		WhatsNew = addNames.Count != 0
			? string.Join(", ", addNames)
			: null;
		WhatsChanged = changedNames.Count != 0
			? string.Join(", ", changedNames)
			: null;
		WhatsDeleted = deletedNames.Count != 0
			? string.Join(", ", deletedNames)
			: null;
	}

	/// <summary>
	/// Switches an Activated, undeleted version that has an activation time to Enabled. Other
	/// versions of the GUID are marked deleted, except drafts, so an open draft survives. The marks
	/// are written before this version is saved. False comes back when the preconditions fail or
	/// the save fails.
	/// </summary>
	public async Task<bool> EnableAsync(string userFullName, string userName, DataContext? context, CancellationToken ct)
	{
		if (Activated != null && State is SchemeStateEnum.Activated && !IsDeleted)
		{
			State = SchemeStateEnum.Enabled;
			Enabled = DateTime.UtcNow;
			EnabledBy = userName;

			List<Scheme> allVersions = (await LoadAllVersionsAsync(typeof(Scheme), CommonId, context, true, ct)).OfType<Scheme>().ToList();
			if (allVersions.Count != 0)
			{
				foreach (Scheme item in allVersions)
				{
					// This empty branch keeps this version and any draft out of the deletion
					// below.
					if (item.VersionNumber == VersionNumber || item.State is SchemeStateEnum.Draft)
					{
					}
					else if (!item.IsDeleted)
						await item.MarkDeletedAsync(context, null, ct);
				}
			}

			if (await SaveAsync(context, false, ct))
			{
				Log.ForContext<Scheme>().Warning("Scheme {SchemeName} [{SchemeGuid}] enabled by {UserName}", Name, SchemeGuid, userName);
				await JournalService.AddAsync(JournalEventType.SchemeStateChanged, Id, Name,
					SchemeStateEnum.Activated.ToString(), SchemeStateEnum.Enabled.ToString(), userName, context, ct).ConfigureAwait(false);
				// Runs only after a successful save, so processing is enabled for a version
				// already stored as Enabled.
				await SchemeInstance.TryEnableProcessingBySchemeAsync(context, this, ct);
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Enabled goes back to Activated, the state IsChecked accepts but IsLaunched does not. Other
	/// versions are not touched, and both the full name and the user name of the disabler are
	/// recorded.
	/// </summary>
	public async Task<bool> DisableAsync(string userFullName, string userName, DataContext? context, CancellationToken ct)
	{
		if (State is SchemeStateEnum.Enabled && !IsDeleted)
		{
			State = SchemeStateEnum.Activated;
			Disabled = DateTime.UtcNow;
			DisabledBy = userFullName;
			DisabledByUserName = userName;
			if (await SaveAsync(context, false, ct))
			{
				Log.ForContext<Scheme>().Warning("Scheme {SchemeName} [{SchemeGuid}] disabled by {UserFullName}({UserName})", Name, SchemeGuid, userFullName, userName);
				await JournalService.AddAsync(JournalEventType.SchemeStateChanged, Id, Name,
					SchemeStateEnum.Enabled.ToString(), SchemeStateEnum.Activated.ToString(), userName, context, ct).ConfigureAwait(false);
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Blocking wrapper over ActivateAndEnableAsync, with no cancellation and the default
	/// immediate-start and check options.
	/// </summary>
	public bool ActivateAndEnable(string userName, DataContext? context, bool suppressWarnings = true, string? note = null, IProgress<string> progress = null)
	{
		return AsyncHelpers.RunSync(() => ActivateAndEnableAsync(userName, context, suppressWarnings, note, progress, CancellationToken.None));
	}

	/// <summary>
	/// Runs CheckAsync unless ignoreCheck is set. Then, inside a backend transaction, it marks
	/// every other version deleted, sets the activated and enabled state, saves, and reschedules
	/// scheduled data sources. Processing is enabled only after the transaction is closed with a
	/// successful result.
	/// </summary>
	public async Task<bool> ActivateAndEnableAsync(string userName, DataContext? context, bool suppressWarnings,
		string? note, IProgress<string> progress, CancellationToken ct, bool requestSourceStartImmediately = false,bool ignoreCheck=false)
	{
		if (IsDeleted)
			return false;

		if (!ignoreCheck)
		{
			var checkResult = await CheckAsync(context, progress, ct, checkCandidateSelectorsStart: !suppressWarnings).ConfigureAwait(false);
			// With suppressWarnings true, only errors block. With it false, warnings and an
			// automatic repair (SchemeChanged) also block. Because !suppressWarnings is passed as
			// checkCandidateSelectorsStart, a source due more than 10 minutes after activation
			// adds a warning and so blocks as well.
			var checkOk = !checkResult.HasErrors && (suppressWarnings || !checkResult.HasWarnings) && (suppressWarnings || !checkResult.SchemeChanged);
			if (!checkOk)
				return false;
			progress?.Report($"Scheme check completed. Activating...");
		}


		if (ObjectFabric.DefaultDbBackend is null)
			throw new InvalidOperationException("DefaultDbBackend is not set");
		var inTransaction = false;
		var result = false;
		try
		{
			// The returned flag is kept in inTransaction. The finally block commits or rolls back
			// only when it is true, leaving any other transaction to its owner.
			inTransaction = ObjectFabric.DefaultDbBackend.BeginTransaction(context);

			// Unlike EnableAsync, drafts are marked deleted too; only this version number is kept.
			List<Scheme> allVersions = (await LoadAllVersionsAsync(typeof(Scheme), CommonId, null, false, context, true, ct).ConfigureAwait(false)).OfType<Scheme>().ToList();
			if (allVersions.Count != 0)
			{
				foreach (Scheme item in allVersions)
				{
					if (item.VersionNumber == VersionNumber)
					{
					}
					else if (!item.IsDeleted)
						await item.MarkDeletedAsync(context, null, ct).ConfigureAwait(false);
				}
			}

			SetActivatedState(userName, note);
			result = await SaveAsync(context, false, ct).ConfigureAwait(false);
			if (result)
			{
				progress?.Report("Scheme is activated and enabled.");
				Log.ForContext<Scheme>().Warning("New version of scheme {SchemeName} [{SchemeGuid}] is activated and enabled by {UserName}", Name, SchemeGuid, userName);
				// Sources whose next time is DateTime.MaxValue have no schedule and are skipped.
				// Each other source has its last finish cleared when an immediate start was
				// requested, or reset to now otherwise.
				var dataSources = CandidateSelectors ?? [];
				foreach (CandidateSelector selector in dataSources)
				{
					if (selector.GetNextTimeToGetCandidates(context, this) == DateTime.MaxValue)
					{
						continue;
					}

					if(requestSourceStartImmediately)
						selector.ClearLastFinish(context,this);
					else
						selector.ResetLastFinishToNow(context,this);
				}
			}
		}
		finally
		{
			// The result decides commit or rollback. An exception inside the try leaves result
			// false, so the transaction rolls back and the exception propagates.
			if (inTransaction)
			{
				if(result)
					await ObjectFabric.DefaultDbBackend.CommitTransactionAsync(context);
				else
					await ObjectFabric.DefaultDbBackend.RollbackTransactionAsync(context);
			}
		}

		// Runs only on success and after the transaction has been closed.
		if(result)
			await SchemeInstance.TryEnableProcessingBySchemeAsync(context, this, ct);
		return result;
	}

	/// <summary>
	/// Activated and ActivatedBy are set only the first time, while Enabled is restamped on every
	/// call. Example: a note "b" on an ActivationNote of "a" gives "a", a newline, then "b".
	/// </summary>
	public void SetActivatedState(string userName, string note)
	{
		if (Activated is null)
		{
			Activated = DateTime.UtcNow;
			ActivatedBy = userName;
		}

		Enabled = DateTime.UtcNow;
		EnabledBy = userName;

		if (note.IsNotEmpty())
			ActivationNote = ActivationNote.IsEmpty() ? note : ActivationNote + Environment.NewLine + note;
		State = SchemeStateEnum.Enabled;
	}

	/// <summary>
	/// An already deleted version counts as success. A Draft is removed outright, and any other
	/// state goes through MarkAllDeleted with the user name.
	/// </summary>
	public async Task<bool> DeleteAsync(DataContext? context, string? userName, CancellationToken ct)
	{
		if (IsDeleted) return true;
		if (State is SchemeStateEnum.Draft)
		{
			return await ObjectFabric.DeleteObjectAsync(this, context, ct);
		}

		return MarkAllDeleted(context, userName);
	}

	/// <summary>
	/// Validates the scheme and repairs it in place. It rebuilds CheckErrors, upgrades steps from
	/// outside the toolbox, regenerates duplicate ids and upgrades conditions, then checks every
	/// step and traces from Start. Any repair sets upgradeError, which is reported as
	/// SchemeChanged.
	/// </summary>
	public async Task<CheckResult> CheckAsync(DataContext? context, IProgress<string> progress, CancellationToken ct,
		int traceCheckTimeoutSeconds = 60, bool checkCandidateSelectorsStart = false)
	{
		if (SchemeType is null) throw new ApplicationException("SchemeType is null");
		if (Steps is null) throw new ApplicationException("Steps is null");
		CheckErrors = [];
		// One CheckData is shared by the scheme type check, and wrapped in TraceCheckData by every
		// step check and by the trace.
		var schemeCheckData = new CheckData(this, SchemeType.PossibleConditionTypes);
		progress?.Report("Checking scheme type");
		var chSchemeTypeResult = await SchemeType.CheckAsync(context, schemeCheckData, ct).ConfigureAwait(false);
		{
			if (!chSchemeTypeResult)
			{
				// A failed type check that carries no error of its own still yields an entry,
				// keyed by the scheme GUID and name.
				CheckErrors.Add(SchemeType.Error ?? new CheckError(SchemeGuid.ToString(), Name));
			}
		}
		var toolboxSteps = SchemeType.ToolboxSteps;
		// A step is invalid when no toolbox step has exactly its runtime type; subclasses do not
		// match.
		Step[] invalidSteps = Steps.Where(x => !toolboxSteps.Any(y => y.GetType() == x.GetType())).ToArray();
		var upgradeError = false;

		if (invalidSteps.Length > 0)
		{
			progress?.Report("Checking stages that are not from the scheme toolbox");
			foreach (Step invalidStep in invalidSteps)
			{
				progress?.Report("Check " + invalidStep.Title);
				// SchemeType.Upgrade may map an old step to a replacement. Null means no upgrade,
				// and a replacement whose type is still outside the toolbox is ignored.
				var upgrade = SchemeType.Upgrade(context, invalidStep, out var upgradeComment);
				if (upgrade is null)
					continue;
				if (toolboxSteps.Any(y => y.GetType() == upgrade.GetType()))
				{
					progress?.Report($"{invalidStep.Title} upgraded to {upgrade.Title}");
					// The replacement is appended at the end of the list. Every exit that pointed
					// at the old step id is redirected to the new one, so the links still connect.
					Steps.Remove(invalidStep);
					Steps.Add(upgrade);
					foreach (Step step in Steps)
					{
						if (step.Exits.Length != 0)
							foreach (StepLink stepLink in step.Exits)
							{
								if (stepLink.NextStepId == invalidStep.Id)
									stepLink.NextStepId = upgrade.Id;
							}
					}

					upgradeError = true;
					var chError = new CheckError(upgrade.Id, "Step upgrade");
					chError.AddWarning($"Step \"{invalidStep.Title}\" has been automatically updated to new \"{upgrade.Title}\". Please check if the replacement is correct. {upgradeComment}");
					CheckErrors.Add(chError);
				}
			}

			//Renew active stages list
			if (upgradeError)
				invalidSteps = Steps.Where(x => !toolboxSteps.Any(y => y.GetType() == x.GetType())).ToArray();
		}

		//Show error mentioning that the user should recreate these stages manually form the toolbox
		if (invalidSteps.Length > 0)
		{
			// Steps that still do not fit are grouped under one entry, with a common error plus
			// one inner error per step.
			var stepError = new CheckError(null, "Scheme steps");
			stepError.AddCommonError($"This scheme was probably created from a different scheme type and contains invalid steps. It is necessary to recreate such steps. Use the steps available on the toolbox.");
			foreach (Step invalidStep in invalidSteps)
			{
				var err = new CheckError(invalidStep.Id, "Wrong step type");
				err.AddError($"The \"{invalidStep.Title}\" step cannot be used in this scheme type.");
				stepError.AddInnerError(err);
			}

			CheckErrors.Add(stepError);
		}

		//Migrate old stuff
		progress?.Report("Check conditions upgrade");
		foreach (Step step in Steps)
		{
			if (step is ConditionsStep cs)
			{
				// The |= keeps an earlier repair flag set; any condition upgrade also marks the
				// scheme changed.
				upgradeError |= cs.UpgradeConditions();
			}
		}

		//Emails check
		progress?.Report("Checking e-mail settings");
		if (string.IsNullOrWhiteSpace(ErrorsEmailTo) && string.IsNullOrWhiteSpace(ErrorsEmailCC) && string.IsNullOrWhiteSpace(ErrorsEmailBCC))
		{
			var chError = new CheckError(null, "Scheme properties");
			chError.AddError("No email for error sending.");
			CheckErrors.Add(chError);
		}

		string? emailDomains = null;
		// Only a non-blank sender is checked. EmailSettings.CheckFromDomains decides whether a
		// sender outside the allowed domains is an error or only a warning.
		if (!string.IsNullOrWhiteSpace(SendErrorsEmailFromAddress) && !Email.CheckEmailFromForDomains(SendErrorsEmailFromAddress, SchemeType.EmailType, out emailDomains))
		{
			if (EmailSettings.CheckFromDomains)
			{
				var chError = new CheckError(null, "Scheme properties");
				chError.AddError($"Sender's email field domain have to be in {emailDomains}");
				CheckErrors.Add(chError);
			}
			else
			{
				var chError = new CheckError(null, "Scheme properties");
				chError.AddWarning($"Sender's email field domain have to be in {emailDomains}");
				CheckErrors.Add(chError);
			}
		}

		progress?.Report("Starting check of scheme steps.");
		// Check for duplicated step guids
		int stagesTotal = Steps.Count;
		int stagesChecked = 0;
		var log = Log.ForContext<Scheme>();
		// Pairwise scan of step ids. Each later step sharing an id with an earlier one gets a new
		// id from BuildId, so with three steps sharing one id, the second and third are both
		// renamed.
		for (var i = 0; i < Steps.Count; i++)
		{
			var step1 = Steps[i];
			for (var j = i + 1; j < Steps.Count; j++)
			{
				var step2 = Steps[j];
				if (step1.Id == step2.Id)
				{
					step2.BuildId();
					log.Warning($"Regenerated Id for step {{Name}}", step2.Title);
					upgradeError = true;
				}
			}
		}

		// Progress during the step checks is reported at most about once per second of elapsed
		// time.
		var sw = Stopwatch.StartNew();
		TraceCheckData schemeStepTraceCheckData = new(schemeCheckData);
		if (Steps.Count > 0)
		{
			foreach (Step step in Steps)
			{
				step.Scheme = this;
				// Each step gets its back reference just before its own check.
				await step.CheckAsync(context, schemeStepTraceCheckData, ct).ConfigureAwait(false);
				stagesChecked++;
				if (sw.ElapsedMilliseconds > 1000)
				{
					progress?.Report($"Checking scheme steps. Checked {stagesChecked} from {stagesTotal}");
					sw.Restart();
				}
			}
		}
		else
		{
			//no steps!
			var noStepError = new CheckError(null, "Scheme steps");
			noStepError.AddCommonError("No steps in the scheme.");
			CheckErrors.Add(noStepError);
		}
		progress?.Report($"Checking scheme steps. Checked {stagesChecked} from {stagesTotal}");
		sw.Restart();
		//Check conditions
		ConditionPlace[] conditions = GetPlainConditions(true);
		//Check for duplicated conditions
		for (var i = 0; i < conditions.Length; i++)
		{
			// Conditions come from a rebuilt cache, since steps may have been replaced or upgraded
			// above. A duplicate condition id gets a fresh Guid, using the same pairwise scan as
			// for steps.
			ConditionPlace condition1 = conditions[i];
			for (var j = i + 1; j < conditions.Length; j++)
			{
				ConditionPlace condition2 = conditions[j];
				if (condition1.Condition.Id == condition2.Condition.Id)
				{
					condition2.Condition.Id = Guid.NewGuid();
					log.Warning($"Regenerated Id for condition {{Name}}", condition2.Condition.DisplayName);
					upgradeError = true;
				}
			}

			if (sw.ElapsedMilliseconds > 1000)
			{
				progress?.Report($"Checking conditions. Checked {i} from {conditions.Length}");
				sw.Restart();
			}
		}

		//some other checks
		if (Start is not null)
		{
			progress?.Report($"Tracing the scheme.");
			// A positive timeout bounds the trace with a linked token; zero or less traces with
			// the caller's token alone.
			if (traceCheckTimeoutSeconds > 0)
			{
				using var cts = new CancellationTokenSource(TimeSpan.FromSeconds(traceCheckTimeoutSeconds));
				using var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(ct, cts.Token);
				try
				{
					await Start.TraceCheckAsync(context, schemeStepTraceCheckData, progress, linkedCts.Token).ConfigureAwait(false);
				}
				catch (OperationCanceledException)
				{
					// ignored
				}

				// Only the local timeout produces the complexity warning. The catch above also
				// swallows a cancellation of ct, in which case the check carries on without that
				// warning.
				if (cts.IsCancellationRequested)
				{
					var tooComplexError = new CheckError(null, "Scheme trace");
					tooComplexError.AddWarning("The complexity of the scheme makes it impossible to trace the possible scheme paths within a reasonable time frame. The trace has been interrupted. Some checks were not performed.");
					CheckErrors.Add(tooComplexError);
					log.Warning("The complexity of the scheme makes it impossible to trace the possible scheme paths within a reasonable time frame. The trace has been interrupted. Some checks were not performed. Scheme:{Name} {Id}", Name, Id);
				}
			}
			else await Start.TraceCheckAsync(context, schemeStepTraceCheckData, progress, ct).ConfigureAwait(false);
		}

		progress?.Report($"Scheme check is almost complete. Data collection.");
		//Take Step errors
		foreach (Step s in Steps)
		{
			// Each step keeps its own CheckError from the checks and the trace; the non-empty ones
			// are copied in.
			if (!s.Error.IsClear)
				CheckErrors.Add(s.Error);
		}

		//Starting time
		if (checkCandidateSelectorsStart)
		{
			// Source start preview with a cut-off 10 minutes from now. A source due before the
			// cut-off gets an informational line, while a later one sets needUserManualRun. The
			// entry, with all its lines, is added only if at least one source is late.
			var dataSources = CandidateSelectors ?? [];
			var sourcesError = new CheckError(Start?.Id.ToString(), "Data source start");
			DateTime possibleTime = DateTime.UtcNow.AddMinutes(10);
			var needUserManualRun = false;
			foreach (CandidateSelector selector in dataSources)
			{
				var time = selector.GetNextTimeToGetCandidates(context, this, DateTime.UtcNow);
				if (time == DateTime.MaxValue)
				{
					continue;
				}

				string taskDescription;
				if (time < possibleTime)
				{
					taskDescription = $"The \"{selector.DisplayName}\" source will be processed within {10} minutes after the scheme is activated.";
				}
				else
				{
					needUserManualRun = true;
					taskDescription = $"Reservation source \"{selector.DisplayName}\" will be processed on {time:G} UTC, but you can request it to start immediately.";
				}

				sourcesError.AddWarning(taskDescription);
			}

			if (needUserManualRun)
				CheckErrors.Add(sourcesError);
		}

		//remove all "clear" CheckErrors before results
		CheckErrors.RemoveAll(e => e.IsClear);

		// No remaining entries gives the default CheckResult, with every flag false and both
		// counts zero. Otherwise the counts are numbers of entries having warnings or errors, not
		// numbers of messages.
		var result = CheckErrors.Count == 0
			? new CheckResult()
			: new CheckResult(CheckErrors.Any(x => x.HasErrors), CheckErrors.Any(x => x.HasWarnings), upgradeError,
				CheckErrors.Count(x => x.HasWarnings), CheckErrors.Count(x => x.HasErrors));

		return result;
	}

	public LicenseTypeEnum RequiredLicenseType(DataContext context)
	{
		return SchemeType.RequiredLicenseType(context);
	}

	/// <summary>
	/// Turns exported JSON into a new Draft, version 1, under a fresh GUID owned by the importer,
	/// with ParentSchemeId cleared. The creation note is built before ClearProcessingProperties,
	/// because that call resets LastSave to DateTime.MinValue. A blank schemeName keeps the
	/// exported name.
	/// </summary>
	public static Scheme? ImportFromJson(string json, string author, string username, string schemeName = null)
	{
		// JSON that yields no object raises ArgumentException here instead of returning null.
		var scheme = FromJson(json) ?? throw new ArgumentException("Could not deserialize scheme", nameof(json));
		scheme.SchemeGuid = Guid.NewGuid();
		scheme.Created = DateTime.UtcNow;
		scheme.State = SchemeStateEnum.Draft;
		scheme.CreationNote = $"Scheme imported by {author} and based on exported scheme '{scheme.Name}' ({scheme.CreatedBy}) {scheme.LastSave}";
		ClearProcessingProperties(scheme);

		if (!string.IsNullOrWhiteSpace(schemeName))
			scheme.Name = schemeName;
		scheme.CreatedBy = author;
		scheme.CreatorUsername = username;
		scheme.Author = author;
		scheme.VersionNumber = 1;
		scheme.ParentSchemeId = null;
		return scheme;
	}

	/// <summary>
	/// Enabled and not deleted; IsChecked also accepts Activated.
	/// </summary>
	public bool IsLaunched => State is SchemeStateEnum.Enabled && !IsDeleted;
	public bool IsChecked => State is SchemeStateEnum.Activated or SchemeStateEnum.Enabled && !IsDeleted;

	/// <summary>
	/// Deep copy by serializing with the DB settings and reading back; FromJson relinks the copied
	/// steps to the copy. The copy's EditMode is then set and its processing state cleared.
	/// </summary>
	private Scheme CloneInternal(bool editMode)
	{
		var clone = FromJson(ToJson( this ));
		if (clone is null)
			throw new InvalidOperationException("Could not clone scheme via JSON");
		clone.EditMode = editMode;
		ClearProcessingProperties(clone);
		return clone;
	}

	/// <summary>
	/// Strips everything tied to a stored or running version, so a copy starts unsaved: LastSave,
	/// the activation, enable, disable and deletion marks, the change lists, and the end-of-day
	/// boost on each candidate selector.
	/// </summary>
	private static void ClearProcessingProperties(Scheme scheme)
	{
		scheme.LastSave = DateTime.MinValue;

		scheme.Activated = null;
		scheme.ActivatedBy = null;
		scheme.IsDeleted = false;
		scheme.Deleted = null;
		scheme.DeletedBy = null;
		scheme.Enabled = null;
		scheme.EnabledBy = null;
		scheme.Disabled = null;
		scheme.DisabledBy = null;

		scheme.WhatsChanged = null;
		scheme.WhatsDeleted = null;
		scheme.WhatsNew = null;

		foreach (CandidateSelector candidateSelector in scheme.CandidateSelectors ?? [])
		{
			candidateSelector.EndOfDayBoost = false;
		}
	}

	/// <summary>
	/// The name must have 1 to NameMaxLength (50) characters, so a 51-character name throws. The
	/// copy is a Draft, version 1, under a new GUID, and its ParentSchemeId points at this version.
	/// PrepareChangeList uses that parent as the diff base until the copy has an activated version.
	/// </summary>
	public Scheme Clone(string newSchemeName, string author, string username)
	{
		if (string.IsNullOrEmpty(newSchemeName))
			throw new ArgumentException($"{nameof(newSchemeName)} cannot be null or empty", nameof(newSchemeName));
		if (newSchemeName.Length > NameMaxLength)
			throw new ArgumentException($"{nameof(newSchemeName)} cannot exceed {NameMaxLength} characters", nameof(newSchemeName));
		var clone = CloneInternal(true);
		clone.SchemeGuid = Guid.NewGuid();
		clone.Created = DateTime.UtcNow;
		clone.State = SchemeStateEnum.Draft;
		clone.CreatedBy = author;
		clone.CreatorUsername = username;
		clone.Author = author;
		clone.Name = newSchemeName;
		clone.VersionNumber = 1;
		clone.CreationNote = string.Format(GlobalStrings.SchemeClone_Note, Name, author);
		clone.ParentSchemeId = Id;

		return clone;
	}

	/// <summary>
	/// Uses DbSerializerSettings, not the compact settings used for columns; FromJson reads back
	/// with the same settings.
	/// </summary>
	public static string ToJson(Scheme scheme)
	{
		return JsonHelper.ObjectToJson(scheme, JsonHelper.DbSerializerSettings);
	}

	public static Scheme? FromJson(string json)
	{
		// A null result is passed on as null; otherwise every deserialized step gets its Scheme
		// back reference.
		var scheme = JsonHelper.JsonToObject<Scheme>(json, JsonHelper.DbSerializerSettings);
		if (scheme is null)
			return null;
		foreach (Step step in scheme.Steps)
		{
			step.Scheme = scheme;
		}

		return scheme;
	}

	/// <summary>
	/// Loads by the per-version Id. forEdit requires a non-blank author, who then becomes Author of
	/// the loaded version.
	/// </summary>
	public static Scheme? Load(string schemeVersionId, DataContext? context, bool forEdit, string author)
	{
		if (forEdit && string.IsNullOrWhiteSpace(author))
			throw new ArgumentException("No author for loading in edit mode.");
		var scheme = ObjectFabric.GetObject(typeof(Scheme), schemeVersionId, context, forEdit) as Scheme;
		if (scheme is not null && forEdit)
			scheme.Author = author;
		return scheme;
	}

	public static async Task<Scheme?> LoadAsync(string schemeVersionId, DataContext? context, bool forEdit, string? author, CancellationToken ct)
	{
		if (forEdit && string.IsNullOrWhiteSpace(author))
			throw new ArgumentException("No author for loading in edit mode.");
		var scheme = await ObjectFabric.GetObjectAsync<Scheme>(schemeVersionId, context, forEdit, ct).ConfigureAwait(false);
		if (scheme is not null && forEdit)
			scheme.Author = author;
		return scheme;
	}

	/// <summary>
	/// Newest non-deleted version in the Activated or Enabled state. The OR group accepts either
	/// state, and Version descending with Top 1 keeps the highest version.
	/// </summary>
	public static Scheme? LoadLastActivated(Guid schemeGuid, DataContext? context)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new(null, new List<BackendParameter>
			{
				new("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ),
				new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ)
			}, BackendParameterCompareEnum.CombineOR),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		return scheme;
	}

	/// <summary>
	/// searchInDeleted true leaves out the Deleted filter, so deleted versions can match as well.
	/// </summary>
	public static async Task<Scheme?> LoadLastActivatedAsync(Guid schemeGuid, DataContext? context, CancellationToken ct, bool searchInDeleted = false)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new(null, new List<BackendParameter>
			{
				new("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ),
				new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ)
			}, BackendParameterCompareEnum.CombineOR),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		if (!searchInDeleted)
			searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));

		var results = await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false);
		return results.FirstOrDefault();
	}

	/// <summary>
	/// Newest non-deleted version in any state, drafts included; both GetDraft methods take the
	/// highest version number from it.
	/// </summary>
	public static Scheme? LoadLast(Guid schemeGuid, DataContext? context)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		return scheme;
	}

	/// <summary>
	/// Accepts a bare GUID, or a GUID followed by one separator character and a version. For
	/// example, a 38-character id ending in "3" loads version 3. Without a version, the newest
	/// match is taken. A blank id returns null, and a malformed GUID throws FormatException.
	/// </summary>
	public static Scheme? Get(string schemeId, DataContext? context, bool exceptDeleted = false)
	{
		if (string.IsNullOrWhiteSpace(schemeId)) return null;
		Guid schemeGuid;
		string? version = null;
		if (schemeId.Length > 36)
		{
			var id = schemeId.Substring(0, 36);
			schemeGuid = Guid.Parse(id);
			version = schemeId.Substring(37);
		}
		else
			schemeGuid = Guid.Parse(schemeId);

		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ)
		};
		if (exceptDeleted)
			searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		if (version is not null)
			searchParams.Add(new BackendParameter("Version", version, BackendParameterCompareEnum.EQ));
		else
			searchParams.Add(new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order));
		searchParams.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));

		Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		return scheme;
	}

	/// <summary>
	/// Exact version lookup; deleted versions are included.
	/// </summary>
	public static Scheme? Get(DataContext? context, Guid schemeGuid, int version)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("Version", version, BackendParameterCompareEnum.EQ),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return ObjectFabric.SearchObjects<Scheme>(searchParams, context, false).FirstOrDefault();
	}

	public static async Task<Scheme?> GetAsync(DataContext? context, Guid schemeGuid, int version, CancellationToken ct)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("Version", version, BackendParameterCompareEnum.EQ),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
	}

	/// <summary>
	/// Same id format as Get, but there is no blank-id guard, so the id must be a non-null string
	/// of GUID form.
	/// </summary>
	public static async Task<Scheme?> GetAsync(string schemeId, DataContext? context, bool exceptDeleted, CancellationToken ct)
	{
		string? version = null;
		Guid schemeGuid;
		if (schemeId.Length > 36)
		{
			var id = schemeId.Substring(0, 36);
			schemeGuid = Guid.Parse(id);
			version = schemeId.Substring(37);
		}
		else
			schemeGuid = Guid.Parse(schemeId);

		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ)
		};
		if (exceptDeleted)
			searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		if (version is not null)
			searchParams.Add(new BackendParameter("Version", version, BackendParameterCompareEnum.EQ));
		else
			searchParams.Add(new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order));

		searchParams.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));

		var scheme = (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
		return scheme;
	}

	/// <summary>
	/// Newest non-deleted Enabled version of the GUID.
	/// </summary>
	public static Scheme? GetEnabled(Guid schemeGuid, DataContext? context)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		return scheme;
	}

	/// <summary>
	/// Same filter as GetEnabled.
	/// </summary>
	public static Scheme? GetLaunched(Guid schemeGuid, DataContext? context)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return ObjectFabric.SearchObjects<Scheme>(searchParams, context, false).FirstOrDefault();
	}

	public static async Task<Scheme?> GetLaunchedAsync(Guid schemeGuid, DataContext? context, CancellationToken ct)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
	}

	/// <summary>
	/// Matches by Name rather than GUID. When several schemes share the name, the highest version
	/// number among them wins.
	/// </summary>
	public static async Task<Scheme?> GetLaunchedAsync(string schemeName, DataContext? context, CancellationToken ct)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Name", schemeName, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
	}

	/// <summary>
	/// Matches only the Activated state, so an Enabled version is not returned, unlike with
	/// LoadLastActivated.
	/// </summary>
	public static Scheme? GetLastActivated(Guid schemeGuid, DataContext? context)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		var scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
		return scheme;
	}

	public static async Task<Scheme?> GetLastActivatedAsync(Guid schemeGuid, DataContext? context, CancellationToken ct)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Version", "DESC", BackendParameterCompareEnum.Order),
			new(null, 1, BackendParameterCompareEnum.Top)
		};
		return (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
	}

	/// <summary>
	/// Newest non-deleted version that is either Enabled or Activated, whichever has the higher
	/// version number.
	/// </summary>
	public static Scheme? GetEnabledOrLastActivated(Guid schemeGuid, DataContext? context)
	{
		var searchParams = GetBackendParametersForEnabledOrLastActivated(schemeGuid);

		return ObjectFabric.SearchObjects<Scheme>(searchParams, context, false).FirstOrDefault();
	}

	public static async Task<Scheme?> GetEnabledOrLastActivatedAsync(Guid schemeGuid, DataContext? context, CancellationToken ct)
	{
		var searchParams = GetBackendParametersForEnabledOrLastActivated(schemeGuid);

		var scheme = (await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false)).FirstOrDefault();
		return scheme;
	}

	private static List<BackendParameter> GetBackendParametersForEnabledOrLastActivated(Guid schemeGuid)
	{
		var result = new List<BackendParameter>
		{
			new("Id", schemeGuid, BackendParameterCompareEnum.EQ)
		};
		var subList = new List<BackendParameter>
		{
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Activated, BackendParameterCompareEnum.EQ)
		};
		result.Add(new BackendParameter(null, subList, BackendParameterCompareEnum.CombineOR));
		result.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		result.Add(new BackendParameter("Version", "DESC", BackendParameterCompareEnum.Order));
		result.Add(new BackendParameter(null, 1, BackendParameterCompareEnum.Top));

		return result;
	}

	/// <summary>
	/// Creates and saves a fresh draft from this version. An existing draft of the GUID is deleted
	/// and its version number reused. Otherwise the number is one above the newest version, or this
	/// version plus one when none is found. A context created here is disposed on exit, while a
	/// passed one is left open.
	/// </summary>
	public Scheme? GetDraft(string author, DataContext? context)
	{
		var nullContext = false;
		try
		{
			if (context is null)
			{
				context = new DataContext();
				nullContext = true;
			}

			var searchParams = new List<BackendParameter>
			{
				new("Id", SchemeGuid, BackendParameterCompareEnum.EQ),
				new("State", SchemeStateEnum.Draft, BackendParameterCompareEnum.EQ),
				new("Deleted", false, BackendParameterCompareEnum.EQ),
				new(null, 1, BackendParameterCompareEnum.Top)
			};
			var version = VersionNumber + 1;
			Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, true).OfType<Scheme>().FirstOrDefault();
			if (scheme is not null)
			{
				version = scheme.VersionNumber;
				ObjectFabric.DeleteObject(scheme, context);
			}
			else
			{
				scheme = LoadLast(SchemeGuid, context);
				if (scheme is not null)
				{
					version = scheme.VersionNumber + 1;
				}
			}

			Log.ForContext<Scheme>().Debug("Creating draft from {Id} {SchemeName}", Id, Name);
			// The copy is made from this version, not from the deleted draft, so that draft's
			// content is replaced.
			scheme = CloneInternal(true);
			scheme.VersionNumber = version;
			scheme.Activated = null;
			scheme.ActivatedBy = null;
			scheme.WhatsNew = null;
			scheme.WhatsChanged = null;
			scheme.WhatsDeleted = null;
			scheme.State = SchemeStateEnum.Draft;
			scheme.Author = author;
			scheme.ParentSchemeId = null;
			scheme.CreationNote = null;
			scheme.ActivationNote = null;
			scheme.Save(context, true);
			return scheme;
		}
		finally
		{
			if (nullContext)
			{
				context?.Dispose();
			}
		}
	}

	/// <summary>
	/// Returns the newest draft of the GUID by LastSave, creating one from the newest version when
	/// none exists. An existing draft numbered below the newest version is renumbered and saved,
	/// e.g. draft 2 with newest 4 becomes 5. Author is set on an existing draft in memory only.
	/// With no draft and no version the result is null.
	/// </summary>
	public static Scheme? GetDraft(Guid schemeGuid, string author, DataContext? context)
	{
		var nullContext = false;
		try
		{
			if (context is null)
			{
				context = new DataContext();
				nullContext = true;
			}

			var searchParams = new List<BackendParameter>
			{
				new("Id", schemeGuid, BackendParameterCompareEnum.EQ),
				new("State", SchemeStateEnum.Draft, BackendParameterCompareEnum.EQ),
				new("Deleted", false, BackendParameterCompareEnum.EQ),
				new("LastSave", "DESC", BackendParameterCompareEnum.Order),
				new(null, 1, BackendParameterCompareEnum.Top)
			};
			Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, true).OfType<Scheme>().FirstOrDefault();
			Scheme? lastActivated = LoadLast(schemeGuid, context);

			if (scheme is null)
			{
				if (lastActivated is not null)
				{
					Log.ForContext<Scheme>().Debug("Creating draft from {Id} {SchemeName}", lastActivated.Id, lastActivated.Name);
					scheme = lastActivated.CloneInternal(true);
					// The copy keeps its source's VersionNumber through the JSON round trip, so
					// incrementing it gives the next number.
					scheme.VersionNumber++;
					scheme.Activated = null;
					scheme.ActivatedBy = null;
					scheme.WhatsNew = null;
					scheme.WhatsChanged = null;
					scheme.WhatsDeleted = null;
					scheme.State = SchemeStateEnum.Draft;
					scheme.Author = author;
					scheme.ParentSchemeId = null;
					scheme.CreationNote = null;
					scheme.ActivationNote = null;
					scheme.Save(context, true);
				}
			}
			else
			{
				var draftVersion = scheme.VersionNumber;
				if (lastActivated is not null && draftVersion < lastActivated.VersionNumber)
				{
					scheme.VersionNumber = lastActivated.VersionNumber + 1;
					scheme.Save(context, true);
				}

				scheme.Author = author;
			}

			return scheme;
		}
		finally
		{
			if (nullContext)
			{
				context?.Dispose();
			}
		}
	}

	/// <summary>
	/// One Get per distinct GUID, each returning that GUID's newest version, drafts included.
	/// </summary>
	public static List<Scheme> GetAllLastVersions(DataContext? context, bool includeDeleted = false)
	{
		var searchParams = new List<BackendParameter>();
		if (!includeDeleted)
			searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		var guidList = ObjectFabric.SearchDistinctIds(typeof(Scheme), searchParams, ["Id"], context);
		var schemes = new List<Scheme>();
		if (guidList.Length == 0) return schemes;
		foreach (object[] guidMass in guidList)
		{
			if (guidMass.Length < 1) continue;
			var scheme = Get(guidMass[0].ToString(), context, !includeDeleted);
			if (scheme is not null)
				schemes.Add(scheme);
		}

		return schemes;
	}

	/// <summary>
	/// Takes the GUIDs that have an activation time, then for each one its newest Enabled version.
	/// A GUID without an Enabled version is left out, so the result holds enabled versions only.
	/// </summary>
	public static List<Scheme> GetAllLastVersionsExceptDrafts(DataContext? context, bool includeDeleted = false)
	{
		var strictParams = new List<BackendParameter>
		{
			new("Activated", null, BackendParameterCompareEnum.NEQ)
		};
		if (!includeDeleted)
			strictParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		var guidList = ObjectFabric.SearchDistinctIds(typeof(Scheme), strictParams, ["Id"], context);
		var schemes = new List<Scheme>();
		if (guidList.Length == 0) return schemes;
		foreach (object[] guidMass in guidList)
		{
			var searchParams = new List<BackendParameter>
			{
				new("Id", (Guid)guidMass[0], BackendParameterCompareEnum.EQ),
				new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
				new("Activated", null, BackendParameterCompareEnum.NEQ),
				new("Version", "DESC", BackendParameterCompareEnum.Order),
				new(null, 1, BackendParameterCompareEnum.Top)
			};
			if (!includeDeleted)
				searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
			Scheme? scheme = ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>().FirstOrDefault();
			if (scheme is not null)
				schemes.Add(scheme);
		}

		return schemes;
	}

	/// <summary>
	/// Every Enabled, non-deleted version that has an activation time, across all GUIDs.
	/// </summary>
	public static List<Scheme> GetAllEnabled(DataContext? context)
	{
		var searchParams = new List<BackendParameter>();
		searchParams.Add(new BackendParameter("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ));
		searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		searchParams.Add(new BackendParameter("Activated", null, BackendParameterCompareEnum.NEQ));
		var schemes = new List<Scheme>(ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>());
		return schemes;
	}

	/// <summary>
	/// Every non-draft, non-deleted version, not just the newest one per GUID.
	/// </summary>
	[Obsolete]
	public static List<Scheme> GetAllActivated(DataContext? context)
	{
		List<BackendParameter> searchParams =
		[
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("State", SchemeStateEnum.Draft, BackendParameterCompareEnum.NEQ)
		];
		return ObjectFabric.SearchObjects<Scheme>(searchParams, context, false).ToList();
	}

	public static async Task<List<Scheme>> GetAllEnabledAsync(DataContext? context, CancellationToken ct, DateTime? enabledAfter = null)
	{
		var searchParams = new List<BackendParameter>
		{
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.EQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Activated", null, BackendParameterCompareEnum.NEQ)
		};
		if (enabledAfter is not null)
		{
			//New versions: Activated and Enabled
			searchParams.Add(new BackendParameter("Activated", enabledAfter, BackendParameterCompareEnum.GE));
			searchParams.Add(new BackendParameter("Enabled", enabledAfter, BackendParameterCompareEnum.LE));
		}

		var schemes = new List<Scheme>(await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false));
		return schemes;
	}

	/// <summary>
	/// Versions that are not Enabled now but whose Enabled time is earlier than their Disabled time
	/// (LT_Field compares the two columns). disabledAfter keeps only those disabled at or after
	/// that time.
	/// </summary>
	public static async Task<List<Scheme>> GetAllDisabledAsync(DataContext? context, CancellationToken ct, DateTime? disabledAfter = null)
	{
		var searchParams = new List<BackendParameter>
		{
			//Disabled only
			new("State", SchemeStateEnum.Enabled, BackendParameterCompareEnum.NEQ),
			new("Deleted", false, BackendParameterCompareEnum.EQ),
			new("Enabled", "Disabled", BackendParameterCompareEnum.LT_Field),
			new("Enabled", null, BackendParameterCompareEnum.NEQ)
		};
		if (disabledAfter is not null)
			searchParams.Add(new BackendParameter("Disabled", disabledAfter.Value, BackendParameterCompareEnum.GE));


		var schemes = new List<Scheme>(await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false));
		return schemes;
	}

	/// <summary>
	/// Deleted versions; deletedAfter filters on the DeletedSince column.
	/// </summary>
	public static async Task<List<Scheme>> GetAllDeletedAsync(DataContext? context, CancellationToken ct, DateTime? deletedAfter = null)
	{
		var searchParams = new List<BackendParameter>
		{
			new("Deleted", true, BackendParameterCompareEnum.EQ),
		};
		if (deletedAfter is not null)
			searchParams.Add(new BackendParameter("DeletedSince", deletedAfter.Value, BackendParameterCompareEnum.GE));


		var schemes = new List<Scheme>(await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false));
		return schemes;
	}

	/// <summary>
	/// Every version of every scheme; unless withDeleted is set, deleted versions are skipped.
	/// </summary>
	public static List<Scheme> GetAll(DataContext? context, bool withDeleted = false)
	{
		var searchParams = new List<BackendParameter>();
		if (!withDeleted)
			searchParams.Add(new BackendParameter("Deleted", false, BackendParameterCompareEnum.EQ));
		var schemes = new List<Scheme>(ObjectFabric.SearchObjects(typeof(Scheme), searchParams, context, false).OfType<Scheme>());
		return schemes;
	}

	/// <summary>
	/// Empties the per-run set of handled main items.
	/// </summary>
	public void ClearProcessed()
	{
		_processed.Clear();
	}

	/// <summary>
	/// Runs each candidate selector of the start step in order and returns the sum of their
	/// Processed counts (created + run + skipped). The handled-item set is cleared once here, not
	/// per selector. Cancellation is checked before and after each selector.
	/// </summary>
	public async Task<int> PrepareNewInstancesAsync(DataContext context, bool forcedCollecting, CancellationToken ct, bool dryRun = false, Watchdog? watchdog = null)
	{
		if (Start == null)
			throw new NullReferenceException("Start is null");
		var processed = 0;
		ClearProcessed();
		var logger = Log.ForContext<Scheme>();
		foreach (CandidateSelector candidateSelector in Start.CandidateSelectors ?? [])
		{
			if (ct.IsCancellationRequested)
			{
				break;
			}

			var oldProcessed = processed;
			var counters = await PrepareNewInstancesAsync(context, candidateSelector, forcedCollecting, ct, dryRun, watchdog).ConfigureAwait(false);
			processed = oldProcessed + counters.Processed;
			logger.Verbose("{SelectorName} processed {Processed} items", candidateSelector.DisplayName, processed);
			if (ct.IsCancellationRequested)
			{
				logger.Verbose("Cancellation request while processing {SelectorName}", candidateSelector.DisplayName);
				break;
			}
		}

		return processed;
	}

	/// <summary>
	/// Collects candidates from one selector and starts instances for them. Work runs in a child
	/// DataContext marked as a search, inside a history session and a business context. Errors are
	/// turned into selector stop calls and SchemeSourceProblem records instead of being thrown; the
	/// counters are always returned.
	/// </summary>
	public async Task<PrepareCounters> PrepareNewInstancesAsync(DataContext context, CandidateSelector candidateSelector, bool forcedCollecting, CancellationToken ct, bool dryRun = false, Watchdog? watchdog = null)
	{
		ArgumentNullException.ThrowIfNull(candidateSelector);

		if (dryRun)
			Logger.Warning("DryRun use! {SelectorName}", candidateSelector.DisplayName);

		watchdog?.Alive();
		var counters = new PrepareCounters();
		// A selector that is not due, without forcedCollecting, returns empty counters. The next
		// run time is taken before the run, so an overrun can be detected afterwards.
		if (!forcedCollecting && !candidateSelector.IsTimeToGetCandidates(context, this))
		{
			Logger.Verbose("It is not a time to collect candidates. Next time is {NextTime:u}", candidateSelector.GetNextTimeToGetCandidates(context, this));
			return counters;
		}

		DateTime nextSourceRunTime = candidateSelector.GetNextTimeToGetCandidates(context, this, DateTime.UtcNow);

		// Child context owned by this method and disposed in the outer finally.
		var processingContext = new DataContext(context, true);
		try
		{
			processingContext.BackendHints |= BackendHintEnum.IsSearch;

			HistorySession.CreateHistorySession(processingContext, candidateSelector, typeof(Scheme), Id, Name, processingContext.LastGdsSessionDescriptor, true);
			try
			{
				processingContext.PushBusinessContext($"Prepare new instances for scheme '{Name}' with candidate selector '{candidateSelector.DisplayName}'. Scheme id: {Id}");
				Logger.Verbose("Start prepare new instances for scheme {SchemeName} ({SchemeGuid}) of type {SchemeType} with {SchemeTypeData}", Name, SchemeGuid, SchemeType.Name, SchemeTypeData);
				// Trying to prepare new instances
				var blackListSource = $"CandidateSelector:{candidateSelector.Id}";

				// A selector flagged to mute its errors makes the context ignore SchemeSourceError
				// problems.
				if (candidateSelector.MuteSchemeSourceErrorProblem)
				{
					processingContext.IgnoreProblem(ProblemTypeEnum.SchemeSourceError);
				}

				// A start error ends the run with empty counters, before any session is opened.
				IStartError? startError = await candidateSelector.RunStartAsync(processingContext, this, forcedCollecting, ct).ConfigureAwait(false);
				if (startError is not null)
				{
					return counters;
				}

				Stopwatch sw = Stopwatch.StartNew();
				bool needToRepeat;
				do
				{
					watchdog?.Alive();
					needToRepeat = false;
					int createdOrRunBefore = counters.Created + counters.Run;
					using (CandidateSelectorSession? session = await candidateSelector.OpenSessionAsync(processingContext, this, counters, ct).ConfigureAwait(false))
					{
						if (session is null)
						{
							// A null session leaves needToRepeat false, so continue jumps to the
							// loop test and the loop ends.
							continue;
						}

						var mainItemFullId = await session.GetFirstMainItemFullIdAsync(processingContext, ct).ConfigureAwait(false);
						while (mainItemFullId is not null && !ct.IsCancellationRequested)
						{
							watchdog?.Alive();
							{
								var notPrepareReason = null as string;
								SchemeInstance? createdInstance = null;

								// Each candidate is vetted in order: an unparsable full id, an id
								// already handled in this run, then a blacklist entry for this
								// selector. The first match becomes the skip reason.
								var mainItemId = ObjectFabric.ParseFullId(mainItemFullId, out Type _, out var errorMessage);
								if (string.IsNullOrEmpty(mainItemId))
								{
									Logger.Error("Could not parse FullId {MainItemFullId}. {Error}", mainItemFullId, errorMessage);
									notPrepareReason = $"Could not parse FullId {mainItemFullId}. {errorMessage}";
								}
								else if (_processed.ContainsKey(mainItemFullId))
								{
									notPrepareReason = "Already processed";
								}
								else if (BlackListItem.IsInBlackList(processingContext, blackListSource, mainItemFullId))
								{
									Logger.Debug("NewInstancePreparingAsync: {MainItemFullId} blacklisted for {BlackListSource}", mainItemFullId, blackListSource);
									BlackListItem? bli = BlackListItem.GetItem(processingContext, blackListSource, mainItemFullId);
									notPrepareReason = $"Blacklisted: {bli?.Reason}";
								}

								// Only a vetted item outside dry run is run. Everything else is
								// skipped through the selector, with "Test mode" as the reason for
								// a dry-run item that passed vetting.
								if (!dryRun && string.IsNullOrWhiteSpace(notPrepareReason) && mainItemId is not null)
								{
									RunSchemeInstanceResultExt result = await RunSchemeInstanceAsync(processingContext, candidateSelector, mainItemId, ct);
									createdInstance = result.Instance;
									if (createdInstance is not null)
									{
										// Keyed by the instance's own full id, which can differ
										// from mainItemFullId when the item id changed; TryAdd
										// ignores a repeat.
										_processed.TryAdd(createdInstance.MainItemFullId, createdInstance);
									}
								}
								else
								{
									await candidateSelector.SkipAsync(mainItemId ?? mainItemFullId, notPrepareReason ?? "Test mode").ConfigureAwait(false);
								}

								// The created instance, or null, is passed back to the session
								// when asking for the next id.
								mainItemFullId = await session.GetNextMainItemFullIdAsync(processingContext, createdInstance, ct).ConfigureAwait(false);
							}
						}

						// Counters accumulate across passes, so they are compared with their
						// values before this pass: only a pass that created or ran an item repeats.
						needToRepeat = session.NeedToRepeat && counters.Created + counters.Run > createdOrRunBefore;
					}
				} while (!ct.IsCancellationRequested & needToRepeat);

				sw.Stop();
				Logger.Verbose("Prepared {Created} new instances, requested to run {Run} and skipped {Skipped} instances by '{SelectorName}'", counters.Created, counters.Run, counters.Skipped, candidateSelector.DisplayName);

				await MetricSender.SendInstanceCollectorNewCountAsync(SchemeType.ProcessingClassName, Name, candidateSelector.DisplayName, counters.Created,
					counters.Run, counters.Skipped, sw.ElapsedMilliseconds, ct).ConfigureAwait(false);

				if (ct.IsCancellationRequested is false)
				{
					// A SchemeSourceProblem is written when the next run time taken before this
					// run lies after the selector's stop time but is already past, or when the run
					// took longer than MaxSourceWorkTimeThresholdMinutes. Example: a threshold of
					// 30 and a 45-minute run give a problem. Otherwise any open problem is
					// resolved. A null StopTime makes the first comparison false.
					TimeSpan duration = await candidateSelector.RunCompleteAsync(processingContext, this, counters, ct).ConfigureAwait(false);
					// process diagnostic problem
					if ((nextSourceRunTime > candidateSelector.StopTime && nextSourceRunTime < DateTime.UtcNow) ||
					    duration.TotalMinutes > DiagnosticSettings.MaxSourceWorkTimeThresholdMinutes)
					{
						await DiscoveredProblem.WriteProblemAsync(processingContext,
							new SchemeSourceProblem(SchemeGuid, candidateSelector.Id, new SchemeSourceProblem.ErrorData(
								candidateSelector.StartTime,
								candidateSelector.StopTime ?? candidateSelector.StartTime.Add(duration),
								nextSourceRunTime, TimeSpan.FromMinutes(DiagnosticSettings.MaxSourceWorkTimeThresholdMinutes))), ct);
					}
					else
					{
						await DiscoveredProblem.ResolveProblemAsync(processingContext, ProblemTypeEnum.SchemeSourceError,
							SchemeSourceProblem.GetId(SchemeGuid, candidateSelector.Id), ct);
					}
				}
				else
				{
					await candidateSelector.RunCancelledAsync(processingContext, this, counters, ct).ConfigureAwait(false);
					Logger.Verbose("Cancellation request while processing {SelectorName}", candidateSelector.DisplayName);
				}
			}
			catch (OperationCanceledException)
			{
				await candidateSelector.RunCancelledAsync(processingContext, this, counters, ct).ConfigureAwait(false);
				Logger.Verbose("Cancellation request while processing {SelectorName}", candidateSelector.DisplayName);
			}
			catch (PostponeNeededException e)
			{
				// The postpone case stops the selector with the exception's postpone time, while
				// other errors stop it with none. In both cases the log level is Fatal when no
				// problem record was written, and Warning when one was.
				Logger.Fatal(e, "{SelectorName}", candidateSelector.DisplayName);
				await candidateSelector.RunErrorStopAsync(processingContext, this, counters, e.Message, e.PostponeTime).ConfigureAwait(false);
				DiscoveredProblem? problem = await DiscoveredProblem.WriteProblemAsync(processingContext,
					new SchemeSourceProblem(SchemeGuid, candidateSelector.Id, new SchemeSourceProblem.ErrorData(
						candidateSelector.StartTime,
						candidateSelector.StopTime ?? DateTime.UtcNow, e.Message)), ct);
				if (problem is null)
					Logger.Fatal(e, "{SelectorName}", candidateSelector.DisplayName);
				else
					Logger.Warning(e, "{SelectorName}", candidateSelector.DisplayName);
			}
			catch (Exception e)
			{
				await candidateSelector.RunErrorStopAsync(processingContext, this, counters, e.Message, null).ConfigureAwait(false);
				DiscoveredProblem? problem = await DiscoveredProblem.WriteProblemAsync(processingContext,
					new SchemeSourceProblem(SchemeGuid, candidateSelector.Id, new SchemeSourceProblem.ErrorData(
						candidateSelector.StartTime,
						candidateSelector.StopTime ?? DateTime.UtcNow, e.Message)), ct);
				if (problem is null)
					Logger.Fatal(e, "{SelectorName}", candidateSelector.DisplayName);
				else
					Logger.Warning(e, "{SelectorName}", candidateSelector.DisplayName);
			}
			finally
			{
				// Pops the business context pushed at the start on every path, including the early
				// returns.
				processingContext.PopBusinessContext();
			}

			return counters;
		}
		finally
		{
			if (processingContext is not null) await processingContext.DisposeAsync();
		}
	}

	/// <summary>
	/// Decides the fate of one main item: skip it, blacklist it, create a new SchemeInstance, or
	/// request a run of the latest existing one. It works in its own child DataContext, and closes
	/// the instance's history session and disposes that context on every exit. Results carry the
	/// instance or a message, plus the tags and the tag validation.
	/// </summary>
	public async Task<RunSchemeInstanceResultExt> RunSchemeInstanceAsync(DataContext parentContext, CandidateSelector candidateSelector, string mainItemId,
		CancellationToken ct)
	{
		var externalContext = new DataContext(parentContext);
		try
		{
			externalContext.PushBusinessContext("Running " + mainItemId);

			string mainItemFullId = mainItemId;

			Type mainItemType = SchemeType.MainItemType;
			TagValidationResult? schemeTypeItemTags = candidateSelector.GetTagValidationResult();
			// Strict tag validation with problems refuses the item outright. An empty validation
			// result becomes null before it is attached to results.
			if (schemeTypeItemTags.IsStrictMode && schemeTypeItemTags.HasProblems)
			{
				return new RunSchemeInstanceResultExt("Tags are not validated.", schemeTypeItemTags);
			}

			if(schemeTypeItemTags.IsEmpty)
				schemeTypeItemTags = null;

			SchemeInstance? instance = null;
			try
			{
				// Latest instance of this scheme for the same main item, if any.
				instance = await SchemeInstance.GetLastWorkItemWithMainItemExistsAsync(SchemeGuid, mainItemType, mainItemId, externalContext, false, ct)
					.ConfigureAwait(false);
				ct.ThrowIfCancellationRequested();
				if (instance is not null)
				{
					HistorySession.CreateEventHistorySession(externalContext, instance, GetType(), Id, Name);
					Logger.Verbose("Found instance {InstanceId} for {MainItemId} with state {InstanceState} and next run {NextRun}", instance.Id, instance.MainItemId, instance.State, instance.NextRun);

					// Instances that are Loading or Running are never disturbed.
					if (instance.State is WorkItemStateEnum.Loading or WorkItemStateEnum.Running)
					{
						Logger.Verbose("Skip {MainItemd} as it cannot be processed now", mainItemId);
						await candidateSelector.SkipAsync(mainItemFullId, $"Already running ({instance.State})").ConfigureAwait(false);
						return new RunSchemeInstanceResultExt(
							$"Skip {mainItemId} - processing already in progress",
							schemeTypeItemTags, instance.GuidId);
					}

					// For an id containing '%' or '_', an existing instance blocks a new start
					// when the selector forces starts or the instance started less than 15 minutes
					// ago.
					if (mainItemId.IndexOfAny(['%', '_']) != -1 &&
					    (candidateSelector.UseForcedStart || (instance.Started.HasValue && DateTime.UtcNow.Subtract(instance.Started.Value).TotalMinutes < 15)))
					{
						Logger.Verbose("Skip {MainItemd} as it already created", mainItemId);
						await candidateSelector.SkipAsync(mainItemFullId, $"Already created ({instance.State})").ConfigureAwait(false);
						return new RunSchemeInstanceResultExt($"Skip {mainItemId} - instance is already created",
							schemeTypeItemTags, instance.GuidId);
					}

					// The main item is reloaded only when the id contains '%' or '_', the instance
					// did not finish within the last 24 hours, and it has no NextRun. Otherwise
					// the instance is used as found.
					if (!mainItemId.Contains('%') && !mainItemId.Contains('_'))
					{
						Logger.Verbose("Skip main item check for {MainItemId} as it has full id", mainItemId);
					}
					else if (instance.State is WorkItemStateEnum.Finished && instance.Finished.HasValue && DateTime.UtcNow.Subtract(instance.Finished.Value).TotalHours < 24)
					{
						Logger.Verbose("Skip main item check for {MainItemId} as it finished less than 24 hours ago", mainItemId);
					}
					else if (instance.NextRun is null)
					{
						Logger.Verbose("Check main item {MainItemId} for instance {InstanceId} with MainItemId: {InstanceMainItemId} and State: {InstanceState} and NextRun:{NextRun}",
							mainItemId, instance.GuidId, instance.MainItemId, instance.State, instance.NextRun);
						// Skip original item load (because we need only main item type)
						// We get the main item ID and recreate fullId (because the main item type can have child id)
						// Sharing (ID type) is distributed for the entire scheme and will be correct for all items in the collection
						CacheUseHint oldCacheUse = externalContext.CacheUse;
						BackendHintEnum oldBackendHints = externalContext.BackendHints;
						IPersistentObject mainItem;
						try
						{
							externalContext.CacheUse = CacheUseHint.UseFreshData;
							externalContext.BackendHints &= ~BackendHintEnum.DisableGdsAccess;
							if(candidateSelector is {GdsOffice.Length:>0,Gds:not GdsEnum.Unknown})
								externalContext.SetGdsRestriction(mainItemId, candidateSelector.Gds, candidateSelector.GdsOffice, false, false);
							mainItem = await ObjectFabric.GetObjectAsync(mainItemType, mainItemId, externalContext, false, ct).ConfigureAwait(false)
							           ?? throw new InvalidOperationException($"Could not load Main Item {mainItemId}. {externalContext.LastFillResult?.ErrorMessage}");
						}
						catch (OperationCanceledException)
						{
							throw;
						}
						catch (BackendException e)
						{
							// Backend failures blacklist the item for one hour (temporarily true),
							// and other failures for the selector's NeedRunCheckDelay. Both record
							// a history entry and skip the item.
							Logger.Fatal(e, "ObjectFabric.GetObjectAsync for {MainItemId}", mainItemId);
							await candidateSelector.SkipAsync(mainItemFullId, $"Exception on instance check: {e.Message}").ConfigureAwait(false);
							PutToBlackList(externalContext, candidateSelector, ObjectFabric.MakeFullId(mainItemType, mainItemId), instance, true);
							HistoryItemCandidateSelectorMainItemLoadError.Record(externalContext, instance, e.Message);
							return new RunSchemeInstanceResultExt($"Exception on processing object check: {e.Message}", schemeTypeItemTags, instance.GuidId);
						}
						catch (Exception e)
						{
							Logger.Fatal(e, "ObjectFabric.GetObjectAsync for {MainItemId}", mainItemId);
							await candidateSelector.SkipAsync(mainItemFullId, $"Exception on instance check: {e.Message}").ConfigureAwait(false);
							PutToBlackList(externalContext, candidateSelector, ObjectFabric.MakeFullId(mainItemType, mainItemId), instance, false);
							HistoryItemCandidateSelectorMainItemLoadError.Record(externalContext, instance, e.Message);
							return new RunSchemeInstanceResultExt($"Exception on processing object check: {e.Message}", schemeTypeItemTags, instance.GuidId);
						}
						finally
						{
							externalContext.CacheUse = oldCacheUse;
							externalContext.BackendHints = oldBackendHints;
						}

						FillDataResult? fillResult = externalContext.LastFillResult;
						// A fill error reported by the context drops the item from the context and
						// skips it, without blacklisting.
						if (fillResult?.Status == FillDataResultStatusEnum.Error)
						{
							externalContext.Remove(mainItem);
							await candidateSelector.SkipAsync(mainItemFullId, $"Cannot retrieve from GDS. {externalContext.LastFillResult.ErrorMessage}").ConfigureAwait(false);
							return new RunSchemeInstanceResultExt($"Cannot retrieve from GDS. {externalContext.LastFillResult.ErrorMessage}", schemeTypeItemTags, instance.GuidId);
						}

						// Without forced start, an item the scheme type no longer accepts is
						// blacklisted for NeedRunCheckDelay.
						if (candidateSelector.UseForcedStart == false && !SchemeType.CanProcessMainItem(externalContext, mainItem))
						{
							//Not relevant anymore for this scheme
							externalContext.Remove(mainItem);
							await candidateSelector.SkipAsync(mainItemFullId, $"Forced start not enabled and scheme cannot process {mainItem.GetType()}. Item is blacklisted.").ConfigureAwait(false);
							PutToBlackList(externalContext, candidateSelector, ObjectFabric.MakeFullId(mainItemType, mainItemId), instance);
							return new RunSchemeInstanceResultExt($"Forced start not enabled and scheme cannot process {mainItem.GetType()}. Item is blacklisted.",
								schemeTypeItemTags, instance.GuidId);
						}

						// When IsCorrectFullIdChange holds, the old instance's session is closed
						// and the instance dropped, so a new one is created below, using the
						// item's new Id if its SyncState says the id changed. Otherwise the
						// instance's stored MainItemId is kept.
						if (mainItem.IsCorrectFullIdChange(instance.MainItemFullId))
						{
							if (instance.HistorySession is not null) await instance.HistorySession.CloseAsync(externalContext).ConfigureAwait(false);
							instance = null;

							if (mainItem is IDualObject { SyncState: SyncStateEnum.DataIdHasBeenChanged })
							{
								await candidateSelector.SkipAsync(mainItemFullId, $"This id changed to {mainItem.Id}").ConfigureAwait(false);
								mainItemId = mainItem.Id;
							}
						}
						else
						{
							mainItemId = instance.MainItemId;
						}

						// The loaded item is needed only for these checks and is removed from the
						// context.
						externalContext.Remove(mainItem);
					}
				}

				ct.ThrowIfCancellationRequested();

				if (instance is null)
				{
					// A boosted selector starts the new instance with zero delay and Immediately
					// priority. Otherwise the delay is at least 10 seconds, except for a
					// ManualIntakeCandidateSelector with FastRun; a configured 3 seconds becomes
					// 10. The priority is the selector's StartPriority, else the scheme's
					// QueuePriority.
					var isBoosted = candidateSelector.IsInBoostPeriod(externalContext, this);
					Logger.Debug("Creating new instance for {MainItemId} on {SchemeName}[{SchemeGuid}]. Boosted: {Boosted}", mainItemId, Name, SchemeGuid, isBoosted);
					if (isBoosted)
					{
						instance = new SchemeInstance(this, mainItemType, mainItemId, TimeSpan.Zero, candidateSelector.UseForcedStart || candidateSelector.ConfidentInExistence, JobPriorityEnum.Immediately);
					}
					else
					{
						TimeSpan delay = candidateSelector.StartDelay;
						if (delay.TotalSeconds < 10 && candidateSelector is not ManualIntakeCandidateSelector { FastRun: true })
							delay = TimeSpan.FromSeconds(10);
						instance = new SchemeInstance(this, mainItemType, mainItemId,
							delay,
							candidateSelector.UseForcedStart || candidateSelector.ConfidentInExistence,
							candidateSelector.StartPriority ?? QueuePriority);
					}

					// A failed save returns without notifying the selector.
					var saveResult = await instance.SaveAsync(externalContext, false, ct).ConfigureAwait(false);
					if (!saveResult)
					{
						return new RunSchemeInstanceResultExt("Could not save new scheme instance.", schemeTypeItemTags);
					}

					CandidateSelector.TagProcessingResult itemResult = await candidateSelector.InstanceCreatedAsync(externalContext, this, instance, mainItemFullId).ConfigureAwait(false);
					// Enqueued right away when NextRun is null or already due.
					if (instance.NextRun is null || instance.NextRun <= DateTime.UtcNow)
					{
						await instance.EnqueueToProcessingQueueAsync(externalContext).ConfigureAwait(false);
					}

					return new RunSchemeInstanceResultExt(instance, true, itemResult.AssignedTags.ToArray(), itemResult.RemovedTags.ToArray(), schemeTypeItemTags);
				}
				else
				{
					// An existing instance is asked to run when the selector forces starts or
					// DoesNeedRun agrees. The run is requested after StartDelay when that is
					// positive, or now otherwise, and a failed request is skipped with its
					// message.
					if (candidateSelector.UseForcedStart || candidateSelector.DoesNeedRun(externalContext, this, instance))
					{
						if (instance.HistorySession is null)
							HistorySession.CreateEventHistorySession(externalContext, instance, GetType(), Id, Name);
						CandidateSelector.TagProcessingResult itemResult =
							await candidateSelector.BeforeInstanceStartAsync(externalContext, this, instance, mainItemFullId).ConfigureAwait(false);

						AsyncMethodResult runResult;
						if (candidateSelector.StartDelay.TotalSeconds > 0)
						{
							runResult = await instance.RequestRunLaterAsync(externalContext, "Creation of new processing instances",
								$"instance source \"{candidateSelector.DisplayName}\" of scheme \"{Name}\"",
								DateTime.UtcNow.Add(candidateSelector.StartDelay),
								ct, candidateSelector.UseForcedStart, candidateSelector.RunFromStart,
								candidateSelector.StartPriority ?? QueuePriority,
								candidateSelector);
						}
						else
						{
							runResult = await instance.RequestRunNowAsync(externalContext, "Creation of new processing instances",
								$"instance source \"{candidateSelector.DisplayName}\" of scheme \"{Name}\"",
								ct, candidateSelector.UseForcedStart, candidateSelector.RunFromStart,
								candidateSelector.StartPriority ?? QueuePriority,
								candidateSelector).ConfigureAwait(false);
						}

						if (!runResult.IsOk)
						{
							await candidateSelector.SkipAsync(mainItemFullId, runResult.Message).ConfigureAwait(false);
							return new RunSchemeInstanceResultExt("Could not start scheme instance. " + runResult.Message,
								schemeTypeItemTags, instance.GuidId);
						}
						return new RunSchemeInstanceResultExt(instance, false, itemResult.AssignedTags.ToArray(), itemResult.RemovedTags.ToArray(), schemeTypeItemTags);
					}
					else if (instance.NextRun is not null && instance.NextRun.Value.Subtract(DateTime.UtcNow).TotalHours < 6)
					{
						// Without a run request, an instance with a NextRun less than 6 hours
						// away, or already past, is skipped. Example: a NextRun 2 hours ago gives
						// -2 hours, which is under 6. Anything else, including a null NextRun, is
						// blacklisted.
						await candidateSelector.SkipAsync(mainItemFullId, $"Forced start not enabled and the next instance start is in less than 6 hours: {instance.NextRun.Value:u}").ConfigureAwait(false);
						return new RunSchemeInstanceResultExt($"Operation blocked: forced start is not enabled, and the next instance will start in less than 6 hours (scheduled at {instance.NextRun.Value:u})",
							schemeTypeItemTags, instance.GuidId);
					}
					else
					{
						PutToBlackList(externalContext, candidateSelector, ObjectFabric.MakeFullId(mainItemType, mainItemId), instance);
						await candidateSelector.SkipAsync(mainItemFullId, "Unknown error - item is blacklisted as a safety precaution.").ConfigureAwait(false);
						return new RunSchemeInstanceResultExt("Unknown error - item is blacklisted as a safety precaution.", schemeTypeItemTags, instance.GuidId);
					}
				}
			}
			finally
			{
				// Closes the history session of whichever instance the variable holds at exit,
				// including a newly created one.
				if (instance?.HistorySession is not null) await instance.HistorySession.CloseAsync(externalContext).ConfigureAwait(false);
			}
		}
		finally
		{
			if (externalContext is not null) await externalContext.DisposeAsync();
		}
	}

	/// <summary>
	/// The blacklist key "CandidateSelector:" plus the selector id matches the key checked during
	/// preparation, so later runs of the same selector skip the item until term. The term is one
	/// hour ahead when temporarily is set, and NeedRunCheckDelay ahead otherwise.
	/// </summary>
	private static void PutToBlackList(DataContext context, CandidateSelector candidateSelector, string mainItemFullId, SchemeInstance instance, bool temporarily = false)
	{
		var blackListSource = $"CandidateSelector:{candidateSelector.Id}";
		DateTime term = temporarily ? DateTime.UtcNow.Add(TimeSpan.FromHours(1)) : DateTime.UtcNow.Add(candidateSelector.NeedRunCheckDelay);
		BlackListItem.AddToBlackList(context, blackListSource, mainItemFullId, term, "Cannot be processed");
		Log.ForContext<Scheme>().Debug("Skip starting of instance {InstanceId} for {MainItemFullId} as it cannot be processed.\nBlacklisted for {NeedRunCheckDelay} till {Term:u}", instance.Id, mainItemFullId, candidateSelector.NeedRunCheckDelay, term);
	}

	/// <summary>
	/// Linear search by step id; null when absent.
	/// </summary>
	public Step? FindStep(Guid value)
	{
		return Steps.FirstOrDefault(s => s.Id == value);
	}

	/// <summary>
	/// Flattens each step's conditions into (step, condition) pairs in step order and caches the
	/// array. In-place edits of the Steps list do not reset the cache, so code that changes steps
	/// passes dropCached true, as CheckAsync does.
	/// </summary>
	public ConditionPlace[]? GetPlainConditions(bool dropCached = false)
	{
		if (dropCached)
			_allConditions = null;
		if (_allConditions is not null)
			return _allConditions;
		var conditions = new List<ConditionPlace>();
		foreach (Step step in Steps)
		{
			ICondition[]? c = step.GetConditions()?.ToArray();
			if (c is not null && c.Length != 0)
			{
				foreach (ICondition condition in c)
				{
					conditions.Add(new ConditionPlace(step, condition));
				}
			}
		}

		var result = conditions.ToArray();
		_allConditions = result;
		return result;
	}

	/// <summary>
	/// Pairs a condition with the step that owns it.
	/// </summary>
	public struct ConditionPlace(Step step, ICondition condition)
	{
		public Step Step { get; } = step;
		public ICondition Condition { get; } = condition;
	}

	/// <summary>
	/// Exactly one match returns it. Several matches are logged as Fatal and give null, the same
	/// result as no match.
	/// </summary>
	public ICondition? FindCondition(Guid conditionId)
	{
		ConditionPlace[] conditionPlace = GetPlainConditions().Where(x => x.Condition.Id == conditionId).ToArray();
		if (conditionPlace.Length == 1)
			return conditionPlace[0].Condition;
		if (conditionPlace.Length > 1)
		{
			Log.ForContext<Scheme>().Fatal("Scheme {SchemeName} [{SchemeId}] contains several conditions with id {ConditionId}", Name, Id, conditionId);
		}

		return null;
	}

	/// <summary>
	/// Same matching rules as FindCondition, but returns the owning step.
	/// </summary>
	public Step? FindConditionStep(Guid conditionId)
	{
		ConditionPlace[] conditionPlace = GetPlainConditions().Where(x => x.Condition.Id == conditionId).ToArray();
		if (conditionPlace.Length == 1)
			return conditionPlace[0].Step;
		if (conditionPlace.Length > 1)
		{
			Log.ForContext<Scheme>().Fatal("Scheme {SchemeName} [{SchemeId}] contains several conditions with id {ConditionId}", Name, Id, conditionId);
		}

		return null;
	}

	/// <summary>
	/// Opens and disposes its own DataContext for the count.
	/// </summary>
	public int GetActiveInstanceCount()
	{
		using var context = new DataContext();
		return SchemeInstance.GetActiveAndRunningCount(SchemeGuid.ToString(), context);
	}

	public CandidateSelector[]? CandidateSelectors => Start?.CandidateSelectors;

	public string GetDescription(DataContext context)
	{
		return SchemeType.GetDescription(context);
	}

	/// <summary>
	/// Comparison delegate. Null sorts before any scheme, a null QueuePriority counts as Normal,
	/// and priorities are compared by their byte values.
	/// </summary>
	public static int SchemePriorityComparision(Scheme? x, Scheme? y)
	{
		if (x is null && y is null) return 0;
		if (x is null) return -1;
		if (y is null) return 1;
		return Comparer<byte>.Default.Compare((byte)(x.QueuePriority ?? JobPriorityEnum.Normal), (byte)(y.QueuePriority ?? JobPriorityEnum.Normal));
	}

	/// <summary>
	/// Summary of CheckAsync; the parameterless form means the check left no entries.
	/// </summary>
	public class CheckResult
	{
		public CheckResult()
		{
		}

		public CheckResult(bool hasErrors, bool hasWarnings, bool schemeChanged, int warningCount, int errorCount)
		{
			SchemeChanged = schemeChanged;
			HasErrors = hasErrors;
			HasWarnings = hasWarnings;
			WarningCount = warningCount;
			ErrorCount = errorCount;
		}

		public bool HasErrors { get; }
		public bool HasWarnings { get; }
		public bool SchemeChanged { get; }
		public int WarningCount { get; }
		public int ErrorCount { get; }
	}

	/// <summary>
	/// Per-run tallies for one selector: created and run items with their instance ids, and skipped
	/// items with their reasons. The counts are derived from the list sizes.
	/// </summary>
	public class PrepareCounters
	{
		public PrepareCounters()
		{
			CreatedList = [];
			RunList = [];
			SkippedList = new Dictionary<string, string>();
		}

		[JsonConstructor]
		public PrepareCounters(
			List<(string mainItemFullId, Guid schemeInstance)> createdList,
			List<(string mainItemFullId, Guid schemeInstance)> runList,
			Dictionary<string, string> skippedList)
		{
			CreatedList = createdList ?? [];
			RunList = runList ?? [];
			SkippedList = skippedList ?? new Dictionary<string, string>();
		}

		public PrepareCounters(
			List<string> createdList,
			List<string> runList,
			Dictionary<string, string> skippedList)
		{
			// Id-only form used by GetReduced; every instance id is filled with Guid.Empty.
			CreatedList = createdList?.Select(x => (x, Guid.Empty)).ToList() ?? [];
			RunList = runList?.Select(x => (x, Guid.Empty)).ToList() ?? [];
			SkippedList = skippedList ?? new Dictionary<string, string>();
		}

		public int Created => CreatedList.Count;
		public int Run => RunList.Count;
		public int Skipped => SkippedList.Count;
		public int Processed => Created + Run + Skipped;

		public List<(string mainItemFullId, Guid schemeInstance)> CreatedList { get; set; }
		public List<(string mainItemFullId, Guid schemeInstance)> RunList { get; set; }
		public Dictionary<string, string> SkippedList { get; set; }

		/// <summary>
		/// Регистрация скипованного элемента
		/// </summary>
		/// <param name="itemId"></param>
		/// <param name="reason"></param>
		public void Skip(string itemId, string reason)
		{
			// A repeated skip of the same item appends its reason on a new line, so Skipped counts
			// each item once. Example: reasons "a" then "b" give "a", a newline, then "b".
			if (!SkippedList.TryAdd(itemId, reason))
			{
				SkippedList[itemId] += "\n" + reason;
			}
		}

		public void Create(string itemFullId, Guid schemeInstance)
		{
			CreatedList.Add((itemFullId, schemeInstance));
		}

		public void Start(string itemFullId, Guid schemeInstance)
		{
			RunList.Add((itemFullId, schemeInstance));
		}

		public override string ToString()
		{
			// A summary line, followed by one "id - reason" line for each skipped item.
			return $"Created={Created}; Ran={Run}; Skipped={Skipped};{(SkippedList.Any() ? "\n" + string.Join("\n", SkippedList.Select(x => x.Key + " - " + x.Value)) : "")}";
		}

		/// <summary>
		/// Copy with shortened ids. A key containing '|' is treated as a full id and parsed down to
		/// the plain id, keeping the original key when parsing yields null.
		/// </summary>
		public static PrepareCounters GetReduced(PrepareCounters counters)
		{
			return new PrepareCounters(
				GetMainItemsIdList(counters.CreatedList),
				GetMainItemsIdList(counters.RunList),
				GetMainItemsDictionary(counters.SkippedList));

			// Keys must stay distinct after shortening, since Dictionary.Add throws on a repeated
			// key.
			static Dictionary<string, string> GetMainItemsDictionary(Dictionary<string, string> dictionary)
			{
				var result = new Dictionary<string, string>();
				foreach (KeyValuePair<string, string> pair in dictionary)
				{
					var id = pair.Key.Contains('|') ? ObjectFabric.ParseFullId(pair.Key, out Type _, out _) : pair.Key;
					result.Add(id ?? pair.Key, pair.Value);
				}

				return result;
			}

			static List<(string mainItemFullId, Guid schemeInstance)> GetMainItemsIdList(List<(string mainItemFullId, Guid schemeInstance)> list)
			{
				var result = new List<(string mainItemFullId, Guid schemeInstance)>();
				foreach ((string mainItemFullId, Guid schemeInstance) item in list)
				{
					var id = item.mainItemFullId.Contains('|') ? ObjectFabric.ParseFullId(item.mainItemFullId, out Type _, out _) : item.mainItemFullId;
					result.Add((id ?? item.mainItemFullId, item.schemeInstance));
				}

				return result;
			}
		}
	}
}
