/*
 * Synchronizes a fixed set of string-valued system settings between local storage and the guard
 * API dictionary by filling in the hooks DictProcessorBase calls. Two id arrays drive it: _ids
 * bounds what is downloaded and which incoming sync changes are forwarded, while _idsToUpload
 * bounds which stored rows enter a full or change upload. The Prepare methods read every stored
 * row through a newly created SysSettingDictDataStorage, filter it, turn it into objects or
 * GlobalChange records, and raise progress events running from 0 to 50.
 */
using System.Diagnostics;
using EVDEFEN.Control.Data.Dictionary.Clients;
using EVDEFEN.Control.Services;
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using EVDEFEN.DictSync.Transfer;
using BelbeRix;
using BelbeRix.Similar;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public abstract class SysSettingsProcessor : DictProcessorBase<SysSetting>
{
	private readonly string[] _ids;
	private readonly string[] _idsToUpload;

	protected SysSettingsProcessor(IServiceProvider serviceProvider, IDbConnectionFabric connectionFabric,
			IDbStorage storage, ILogger<SysSettingsProcessor> logger ,string[] ids, string[] idsToUpload) :
			base(serviceProvider, connectionFabric, storage, logger, "SysSetting")
	{
		_ids = ids;
		_idsToUpload = idsToUpload;
	}

	public override Task CheckAsync(CancellationToken ct = default)
	{
		return Task.CompletedTask;
	}

	/// <summary>
	/// True only for the StringValue property name; every other property name yields false.
	/// </summary>
	protected override bool KeepClientValue(string valueChangePropertyName)
	{
		return valueChangePropertyName == nameof(SysSetting.StringValue);
	}

	protected override IDictDataStorage<SysSetting> GetDictDataStorage(IDbConnectionFabric dbConnectionFabric)
	{
		return new SysSettingDictDataStorage(ConnectionFabric);
	}

	// A full upload sends every setting as a change of its value.
	protected override Task<UpdateResult?> OnUploadAsync(GuardApiDictionary guardApiDictionary, string hostId, object[] items,
			bool isPartial, CancellationToken ct)
	{
		// OfType drops any item that is not a SysSetting, which matters because
		// PrepareGlobalUpload hands rows over as object[]; each change carries null as its old
		// value.
		return guardApiDictionary.UploadStringSettingsAsync(hostId, items.OfType<SysSetting>()
				.Select(x => new GlobalChange(x.Id, ObjectChangeTypeEnum.Changed, [new ValueChange(nameof(SysSetting.StringValue), null, x.StringValue)]))
				.ToArray(), ct);
	}

	protected override Task<UpdateResult> OnSyncUploadAsync(GuardApiDictionary guardApiDictionary, string hostId,
			GlobalChange[] globalChanges, CancellationToken ct)
	{
		// Only changes whose ObjectId exactly equals one of _ids pass. The comparison is
		// case-sensitive, so with descriptor ids a change for "SabreResponsesVctOk" is dropped
		// while "SABRERESPONSESVCTOK" goes through.
		return guardApiDictionary.UploadStringSettingsAsync(hostId,
				globalChanges.Where(x => _ids.Any(i => i == x.ObjectId)).ToArray(), ct);
	}

	protected override async Task<SysSetting[]> OnGetDictAsync(GuardApiDictionary guardApiDictionary, string hostId,
			string[] downloadIds, CancellationToken ct)
	{
		// Requests the whole _ids set in one call; a null reply leaves the result empty rather
		// than failing.
		var settingsList = await guardApiDictionary.LoadStringSettingsAsync(hostId, _ids, ct);
		var result = new List<SysSetting>();
		if (settingsList != null)
		{
			foreach (var item in settingsList)
			{
				// The Value sequence is collapsed by JoinString with a newline separator, and a
				// missing LastChange becomes DateTime.MinValue.
				result.Add(new SysSetting(item.Key, item.Value.JoinString("\n"))
				{
					LastChange = item.LastChange ?? DateTime.MinValue,
					LastAuthor = item.LastAuthor
				});
			}
		}

		return result.ToArray();
	}

	protected override async Task<LocalChange[]> OnGetDictChangesAsync(GuardApiDictionary guardApiDictionary, string hostId,
			DateTime from, string[] downloadIds, CancellationToken ct)
	{
		return await guardApiDictionary.GetStringSettingsChangesAsync(hostId, from, downloadIds, ct);
	}

	#region Convert

	protected virtual IEnumerable<SysSetting> FilterForUpload(IEnumerable<SysSetting> items)
	{
		return items.Where(x => _idsToUpload.Contains(x.Id));
	}

	public override async Task<object[]> PrepareGlobalUpload(string clientName, string[] uploadIds, CancellationToken ct)
	{
		RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, _idsToUpload, clientName,
			DictProcessingTypeEnum.FullUpload, 0, message: "Prepare full system settings upload"));
		var dataStorage = GetDictDataStorage(ConnectionFabric);
		var allReferenceItems = FilterForUpload(await dataStorage.GetAllAsync(ct)).ToList();

		RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, _idsToUpload, clientName,
			DictProcessingTypeEnum.FullUpload, 50, message: "Prepare full system settings upload"));
		return allReferenceItems.ToArray<object>();
	}

	public override async Task<GlobalChange[]> PrepareSyncUpload(string clientName, DateTime syncSinceTimeUtc,
				string[] uploadIds, CancellationToken ct)
	{
		RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, uploadIds, clientName,
				DictProcessingTypeEnum.ChangesUpload, 0, message: "System settings changes prepare to upload"));

		var dataStorage = GetDictDataStorage(ConnectionFabric);
		var allCenterItems = FilterForUpload(await dataStorage.GetAllAsync(ct)).ToArray();

		var changes = new List<GlobalChange>();
		var props = GetDictProperties();

		// Throttles progress so an event is raised at most about once per second of loop time.
		var sw = Stopwatch.StartNew();
		var processed = 0;
		foreach (var item in allCenterItems)
		{
			// A null or empty uploadIds means no filter; otherwise, with uploadIds ["A"] and rows
			// A and B, only A becomes a change.
			if (uploadIds is { Length: > 0 } && uploadIds.All(x => x != item.Id))
			{
				continue;
			}

			var valueChanges = new List<ValueChange>();
			foreach (var prop in props)
			{
				var newValue = prop.GetValue(item);
				valueChanges.Add(new ValueChange(prop.Name, null, newValue.ToTransportString()));
			}

			// Every row is marked Added, not Changed.
			var change = new GlobalChange(item.Id, ObjectChangeTypeEnum.Added, valueChanges.ToArray());
			changes.Add(change);

			processed++;
			if (sw.ElapsedMilliseconds > 1000)
			{
				RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, uploadIds, clientName,
						DictProcessingTypeEnum.ChangesUpload, processed * 45.0 / allCenterItems.Length,
						message: "System settings changes prepare to upload"));
				sw.Restart();
			}
		}

		// A requested id still lacking a change, because no stored row matched it or
		// FilterForUpload removed it, gets one built from new SysSetting(id, null), so each id in
		// uploadIds appears in the result; a repeated id is skipped by the Any check once its
		// first entry exists.
		foreach (var id in uploadIds ?? Array.Empty<string>())
		{
			if (changes.Any(x => x.ObjectId == id)) continue;

			var valueChanges = new List<ValueChange>();
			var emptySetting = new SysSetting(id, null);
			foreach (var prop in props)
			{
				var newValue = prop.GetValue(emptySetting);
				valueChanges.Add(new ValueChange(prop.Name, null, newValue.ToTransportString()));
			}

			var change = new GlobalChange(id, ObjectChangeTypeEnum.Added, valueChanges.ToArray());
			changes.Add(change);
		}

		RaiseDictSyncProcessing(new DictSyncProcessingEventArgs(DictName, uploadIds, clientName,
				DictProcessingTypeEnum.ChangesUpload, 50, message: "System settings changes prepare to upload"));
		return changes.ToArray();
	}

	#endregion
}
