/*
 * Stores one incident row whose type-specific data lives in separate IncidentDataStorage child
 * rows, and fetches incidents in batches for later processing. An incident type is found by
 * matching IncidentTypeId against the types collected by reflection. That type turns a typed data
 * object into storage rows, and the rows back into the data object. Loading fills StoredData from
 * the aggregated children. Saving stamps each child row with the incident's Index and IncidentDate
 * and then saves the children. Static helpers write the UploadDone, NotificationsDone or
 * RunRequested timestamps straight to the row by Id, and IncidentBatch.GetAsync builds the
 * ordered, filtered searches.
 */
using System.Net.Http;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Incidents;


// ReSharper disable InconsistentNaming

namespace BrivoLio.Incidents;

[DbBackendTable("Incident")]
public class Incident :
	PersistentObject
{
	public override bool SaveWithTransaction
		=> true;
	
	[DataMember]
	[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
	public long Index { get; set; }
#region Date of Incident
	/// <summary>
	/// IncidentDate is always derived from Moment by dropping the time of day, so a Moment late in
	/// the evening gives that same calendar day, with no time-zone shift. It takes part in the key,
	/// so child rows copy it in OnAfterSave.
	/// </summary>
	[DataMember]
	[DbBackendColumn("IncidentDate", IsKey = true, IsNullable = false, Order = 22,
		DateTimeKindProcessing = DateTimeKindProcessingEnum.UtcZeroTimeAsUnspecified)]
	[DbDateRangePartitioning(1, DbDateRangePartitioningTypeEnum.Month)]
	public DateOnly IncidentDate {
		get { return DateOnly.FromDateTime(Moment); }
		// Assignments are discarded, so a loaded or deserialized date can never disagree with
		// Moment.
		set { }
	}
#endregion
#region IncidentTypeId
	[DataMember]
	[DbBackendColumn("IncidentType", ConvertTo = typeof(string), IsNullable = false, Order = 10)]
	public IncidentTypeEnum IncidentTypeId { get; set; }
#endregion
	[DataMember]
	[DbBackendColumn("Moment", IsNullable = false, Order = 11)]
	public DateTime Moment { get; set; }
	
	[DataMember]
	[DbBackendColumn("NotificationsDone", IsNullable = true, Order = 12)]
	public DateTime? NotificationsDone { get; set; }

	[DataMember]
	[DbBackendColumn("UploadDone", IsNullable = true, Order = 13)]
	public DateTime? UploadDone { get; set; }

	[DataMember]
	[DbBackendColumn("RunRequested", IsNullable = true, Order = 14)]
	public DateTime? RunRequested { get; set; }
	
	/// <summary>
	/// Stays null until it is loaded from the backend or built from incident data; an empty array
	/// counts as loaded.
	/// </summary>
	[DataMember]
	public IncidentDataStorage[] StoredData { get; private set; }

	/// <summary>
	/// One static lock is shared by every instance, and it guards both the per-instance data cache
	/// and the static type list, so these lazy initialisations run one at a time across all
	/// incidents.
	/// </summary>
	private static readonly object _locker = new();
	
	/// <summary>
	/// The first call resolves the type, loads the storage rows if they are missing and asks the
	/// type to rebuild the data. Later calls return the cached object whatever context is passed.
	/// </summary>
	public IncidentDataBase GetIncidentData(DataContext context)
	{
		lock (_locker) {
			if (_incidentData != null)
				return _incidentData;
			
			var incidentType = GetIncidentType();
			
			var storedData = GetStorageData(context);
			
			_incidentData = incidentType.GetIncidentData(storedData);
			
			return _incidentData;
		}
	}

	
	#region IncidentData stored in IncidentDataStorage
	
	private IncidentDataStorage[] GetStorageData(DataContext context)
	{
		if (StoredData == null)
		{
			// Loaded only when StoredData is null, so rows filled by a constructor or by
			// OnAfterLoad are reused without another query.
			StoredData = GetAggregated<IncidentDataStorage>(context).ToArray();
		}

		return StoredData;
	}
	#endregion
	#region Constructors

	public Incident(bool editMode) : base(editMode)
	{
	}
	
	/// <summary>
	/// The parameter names match the serialized properties. The data and type caches stay null here
	/// and are built lazily on first use.
	/// </summary>
	[JsonConstructor]
	public Incident
	(
		long index,
		IncidentTypeEnum incidentTypeId,
		DateTime moment,
		DateTime? notificationsDone,
		DateTime? uploadDone,
		IncidentDataStorage[] storedData,
		DateTime? runRequested
	) : base(false)
	{
		Index = index;
		IncidentTypeId = incidentTypeId;
		Moment = moment;
		NotificationsDone = notificationsDone;
		UploadDone = uploadDone;
		StoredData = storedData;
		RunRequested = runRequested;
	}

	/// <summary>
	/// Used for a new incident: Moment is the current UTC time and the storage rows come from the
	/// type. Index stays 0 until the insert generates it, and the child rows are saved only once it
	/// is positive.
	/// </summary>
	public Incident(IIncidentType incidentType, IncidentDataBase incidentData) : base(true)
	{
		_incidentType = incidentType;
		IncidentTypeId = incidentType.IncidentTypeId;
		Moment = DateTime.UtcNow;
		_incidentData = incidentData;
		
		StoredData = incidentType.GetStorageData(incidentData);
		
		SaveHint = PersistentObjectSaveHint.InsertNewObject;
	}

	#endregion
	#region Gee -> id, getSelectParameters

	public override string Id {
		get => Index.ToString();
		// long.Parse throws on a non-numeric string.
		protected set => Index = long.Parse(value);
	}

	public override List<BackendParameter> GetSelectParameters(string tableName)
	{
		var ps = new List<BackendParameter>(1);
		// SetCount sizes the list to one slot and the span write fills it, leaving exactly one "Id
		// equals Index" parameter.
		CollectionsMarshal.SetCount(ps, 1);
		var psSpan = CollectionsMarshal.AsSpan(ps);
		psSpan[0] = new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ);
		return ps;
	}

	#endregion
	#region IncidentData

	private IIncidentType? _incidentType;
	private IncidentDataBase? _incidentData;
	
	public IIncidentType GetIncidentType()
	{
		return _incidentType ??= GetIncidentType(IncidentTypeId);
	}

	private static IIncidentType[]? _allIncidentTypes;

	public static IIncidentType[] AllIncidentTypes {
		get {
			lock (_locker) {
				// The scan runs once per process; later reads return the same array.
				_allIncidentTypes ??= ReflectionFinder.CollectAllSubclassTypes<IIncidentType>("EVDEFEN.");
				return _allIncidentTypes;
			}
		}
	}

	public static IIncidentType GetIncidentType(IncidentTypeEnum incidentTypeId)
	{
		// First throws InvalidOperationException when no collected type has this IncidentTypeId.
		return AllIncidentTypes
			.First(x => x.IncidentTypeId == incidentTypeId);
	}
	#endregion
	#region Load/save

	public override bool OnAfterLoad(DataContext context)
	{
		// Each load replaces StoredData, but an already cached _incidentData is not rebuilt from
		// it.
		StoredData =
			GetAggregated<IncidentDataStorage>(context)
				.ToArray();

		return base.OnAfterLoad(context);
	}

	public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
	{
		StoredData = (
				await GetAggregatedAsync<IncidentDataStorage>(context, ct)
					.ConfigureAwait(false))
			.ToArray();
		
		return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
	}
	
	public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
	{
		#region IncidentData - StoredData

		// Children need the generated Id, so they are skipped while Index is 0. When the child
		// save fails, the method returns false and the base OnAfterSave never runs.
		if (StoredData != null && Index > 0)
		{
			foreach (var incidentDataStorage in StoredData)
			{
				incidentDataStorage.IncidentIndex = Index;
				incidentDataStorage.IncidentDate = IncidentDate;
			}
		
			if (!SaveAggregated([typeof(IncidentDataStorage)], StoredData, context, EditMode))
				return false;
		}

		#endregion
		
		return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
	}

	public override async ValueTask<bool> OnAfterSaveAsync
		(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren, CancellationToken ct)
	{
		#region IncidentData - StoredData

		// Same steps as OnAfterSave, awaited.
		if (StoredData != null && Index > 0)
		{
			foreach (var incidentDataStorage in StoredData)
			{
				incidentDataStorage.IncidentIndex = Index;
				incidentDataStorage.IncidentDate = IncidentDate;
			}
		
			if (!await SaveAggregatedAsync([typeof(IncidentDataStorage)], StoredData, context, EditMode, ct).ConfigureAwait(false))
				return false;
		}

		#endregion
		
		return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Updates the row directly without loading an Incident, so in-memory instances keep their old
	/// UploadDone. Returns true only when exactly one row changed; an unknown id gives false.
	/// </summary>
	public static async Task<bool> MarkUploadedAsync(DataContext context, long incidentId, CancellationToken ct)
	{
		if (ObjectFabric.DefaultDbBackend == null) 
			throw new InvalidOperationException("DefaultDbBackend is not set");
		
		var conn = 
			await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct)
				.ConfigureAwait(false);
		
		var cmd =
			conn
				.Command("update Incident set UploadDone=@now where Id=@id;")
				.Parameter("@now", DateTime.UtcNow)
				.Parameter("@id", incidentId);
		// The await using disposes the command when the method returns.
		await using var cmdDisposer = cmd.ConfigureAwait(false);
		
		return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Same pattern as MarkUploadedAsync, but sets NotificationsDone.
	/// </summary>
	public static async Task<bool> MarkNotifiedAsync(DataContext context, long incidentId, CancellationToken ct)
	{
		if (ObjectFabric.DefaultDbBackend == null) 
			throw new InvalidOperationException("DefaultDbBackend is not set");
		
		var conn = 
			await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct)
				.ConfigureAwait(false);
		
		var cmd =
			conn
				.Command("update Incident set NotificationsDone=@now where Id=@id;")
				.Parameter("@now", DateTime.UtcNow)
				.Parameter("@id", incidentId);
		await using var cmdDisposer = cmd.ConfigureAwait(false);
		
		return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}
	
	
	public Task<IPersistentObject[]> GetIncidentObjectsAsync(DataContext context, CancellationToken ct)
	{
		var incidentType = GetIncidentType();
		// The incident type decides which related objects belong to this incident.
		return incidentType.GetIncidentObjectsAsync(context, this, ct);
	}

	/// <summary>
	/// Same pattern as MarkUploadedAsync, but stamps RunRequested.
	/// </summary>
	public static async Task<bool> UpdateRunRequestedAsync(DataContext context, long incidentId, CancellationToken ct)
	{
		if (ObjectFabric.DefaultDbBackend == null) 
			throw new InvalidOperationException("DefaultDbBackend is not set");
		
		var conn = 
			await ObjectFabric.DefaultDbBackend.CreateConnectionForContextAsync(context, ct)
				.ConfigureAwait(false);
			
		var cmd =
			conn
				.Command("update Incident set RunRequested = @now where Id = @id;")
				.Parameter("@now", DateTime.UtcNow)
				.Parameter("@id", incidentId);
		await using var cmdDisposer = cmd.ConfigureAwait(false);
			
		return 1 == await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
	}
	#endregion
	#region ToDump

	/// <summary>
	/// A flat snapshot for diagnostics that reports only the count of storage rows and the data's
	/// type name, not their contents.
	/// </summary>
	public readonly record struct IncidentDump(
		object Base,
		long Index,
		IncidentTypeEnum IncidentTypeId,
		DateTime Moment,
		DateOnly IncidentDate,
		DateTime? NotificationsDone,
		DateTime? UploadDone,
		DateTime? RunRequested,
		int StoredDataCount,
		bool HasIncidentData,
		string? IncidentDataType
	);

	public override object ToDump()
	{
		// Reads the field rather than calling GetIncidentData, so dumping never triggers a load;
		// HasIncidentData is false until the data has been built or supplied.
		var incidentData = _incidentData;
		
		return new IncidentDump(
			base.ToDump(),
			Index,
			IncidentTypeId,
			Moment,
			IncidentDate,
			NotificationsDone,
			UploadDone,
			RunRequested,
			StoredData?.Length ?? 0,
			incidentData != null,
			incidentData?.GetType().Name
		);
	}
	#endregion
}

public class IncidentBatch
{
	public required Incident[] DataBatch { get; set; }
	public bool HasMore { get; set; }
	
	public long[]? Processed { get; set; }
	
	public static async Task<IncidentBatch> GetAsync
	(
		DataContext context,
		DateTime fromDate,
		bool? notified,
		bool? uploaded,
		int batchLimit,
		CancellationToken ct
	)
	{
		// Selects ids whose UploadDone is less than their RunRequested, meaning a run was
		// requested after the last upload. This search ignores fromDate, the flags and batchLimit.
		var processedSearchParameters = new List<BackendParameter>
		{
			new("Id", "ASC", BackendParameterCompareEnum.Order),
			new("UploadDone", "RunRequested", BackendParameterCompareEnum.LT_Field)
		};

		var processedAsStrings = 
			await ObjectFabric.SearchIdsAsync(typeof(Incident), processedSearchParameters, context, false, ct)
				.ConfigureAwait(false);

		// An empty result becomes null rather than an empty array.
		long[]? processed = 
			processedAsStrings.Length != 0 ?
				[.. processedAsStrings.Select(long.Parse)] : null;
		
		var searchParameters = new List<BackendParameter>
		{
			new ("Id", "ASC", BackendParameterCompareEnum.Order)
		};
		
		// DateTime.MinValue means no lower bound on Moment.
		if (fromDate != DateTime.MinValue)
			searchParameters.Add(
				new BackendParameter("Moment", fromDate, BackendParameterCompareEnum.GE)
			);
		
		// Asks for one row more than the limit, so getting the extra row reveals more data. For
		// example, a limit of 100 requests Top 101, and 101 returned rows set HasMore.
		if (batchLimit > 0 && batchLimit < int.MaxValue) 
			searchParameters.Add(new BackendParameter(null, batchLimit + 1, BackendParameterCompareEnum.Top));
		
		// A null flag adds no filter; true keeps rows where the column is set, false keeps rows
		// where it is null.
		if (notified != null) 
			searchParameters.Add(new BackendParameter("NotificationsDone",
				null, notified.Value ? BackendParameterCompareEnum.IsNotNull : BackendParameterCompareEnum.IsNull
			));

		if (uploaded != null) 
			searchParameters.Add(new BackendParameter("UploadDone",
				null, uploaded.Value ? BackendParameterCompareEnum.IsNotNull : BackendParameterCompareEnum.IsNull
			));

		var incidents = await ObjectFabric.SearchObjectsAsync<Incident>(searchParameters, context, false, ct).ConfigureAwait(false);
		
		return new IncidentBatch()
		{
			Processed = processed,
			DataBatch = incidents.ToArray(),
			HasMore = batchLimit > 0 && batchLimit < int.MaxValue && incidents.Count == batchLimit + 1
		}; 
	}
}
