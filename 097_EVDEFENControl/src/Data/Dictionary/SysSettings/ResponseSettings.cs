/*
 * Wraps each supplied descriptor in a ResponsesLinesSetting. In LoadData it fetches the stored
 * rows for all their ids in one batch, then initializes each entry's CenterSysSetting from its
 * matching row, or from the bare id when no row came back.
 */
using EVDEFEN.DictSync.DataAccess;
using EVDEFEN.DictSync.Dictionary.SysSettings;

namespace EVDEFEN.Control.Data.Dictionary.SysSettings;

public class ResponseSettings
{
	private readonly IDictDataStorage<SysSetting> _dictDataStorage;
	private readonly IDbStorage _storage;
	private readonly LookupValues _lookupValues;
	/// <summary>
	/// Filled on the first GetAllIds call; Responses never changes after construction, so the
	/// cached array stays valid.
	/// </summary>
	private string[]? _allIds;

	public ResponseSettings(IDictDataStorage<SysSetting> dictDataStorage, IDbStorage storage,
			LookupValues lookupValues, IEnumerable<SettingDescriptor> descriptors)
	{
		_dictDataStorage = dictDataStorage;
		_storage = storage;
		_lookupValues = lookupValues;
		Responses = descriptors.Select(x => new ResponsesLinesSetting(x)).ToArray();
	}

	public ResponsesLinesSetting[] Responses { get; }

	public string[] GetAllIds()
	{
		if (_allIds != null) return _allIds;

		_allIds = Responses.Select(x => x.Descriptor.Id).ToArray();
		return _allIds;
	}

	public async Task LoadData(CancellationToken ct)
	{
		var items = await _dictDataStorage.GetByIdsAsync(GetAllIds(), ct);
		foreach (var response in Responses)
		{
			var item = items.FirstOrDefault(x => x.Id == response.Descriptor.Id);
			if (item == null) await response.CenterSysSetting.InitAsync(response.Descriptor.Id, _storage, _lookupValues);
			else await response.CenterSysSetting.InitAsync(item, _storage, _lookupValues);
		}
	}
}
