/*
 * Wraps a dictionary item of type TItem and prepares it in one of three ways: from an existing
 * item, from only an id, or with no input. Every path runs OnSetAutocomplete and then gathers
 * per-client values, either loaded from storage by DictName and Id or passed in by the caller. The
 * abstract Id is read during that gathering, so OnInit or OnParseId must already have made it
 * valid. Client values whose PropertyName is "*" list the clients whose directory lacks this item.
 */
using EVDEFEN.Control.Data.Dictionary.Clients;

namespace EVDEFEN.Control.Data.Dictionary;

public abstract class CenterDictItemBase<TItem>
{
	public bool IsNew { get; private set; } = false;

	public abstract string Id { get; }
	public abstract string DictName { get; }
	public DateTime LastChange { get; set; }
	public string? LastAuthor { get; set; }
	public bool NotInReferenceDirectory { get; private set; } = false;
	public string[] NotInClientDirectory { get; private set; } = [];

	public async Task InitAsync(TItem item, IDbStorage storage, LookupValues lookupValues)
	{
		OnInit(item);
		OnSetAutocomplete(lookupValues);
		await CollectClientValuesAsync(storage);
	}

	public void Init(TItem item, ClientValue[] clientValues, LookupValues lookupValues)
	{
		OnInit(item);
		OnSetAutocomplete(lookupValues);
		CollectClientValues(clientValues);
	}

	public async Task InitAsync(string? id, IDbStorage storage, LookupValues lookupValues)
	{
		// An item built from an id alone is flagged as absent from the reference directory,
		// whether or not the id is null.
		NotInReferenceDirectory = true;

		// A null id means a brand-new item, so OnParseId is skipped and IsNew becomes true.
		if(id != null)
			OnParseId(id);
		else
			IsNew = true;
		
		OnSetAutocomplete(lookupValues);
		await CollectClientValuesAsync(storage);
	}

	public void Init(string? id, ClientValue[] clientValues, LookupValues lookupValues)
	{
		NotInReferenceDirectory = true;

		if(id != null)
			OnParseId(id);
		else
			IsNew = true;
		
		OnSetAutocomplete(lookupValues);
		CollectClientValues(clientValues);
	}

	/// <summary>
	/// Neither OnInit nor OnParseId runs here, so the derived class must already return a usable
	/// Id.
	/// </summary>
	public async Task InitAsync(IDbStorage storage, LookupValues lookupValues)
	{
		OnSetAutocomplete(lookupValues);
		await CollectClientValuesAsync(storage);
	}

	protected abstract void OnInit(TItem item);

	protected abstract void OnSetAutocomplete(LookupValues lookupValues);

	protected abstract void OnParseId(string id);


	/// <summary>
	/// With no stored values, NotInClientDirectory becomes empty and false is returned without
	/// calling the derived hook.
	/// </summary>
	private async Task<bool> CollectClientValuesAsync(IDbStorage storage)
	{
		var values = await storage.GetDictClientValuesAsync(DictName, Id);
		NotInClientDirectory = values
			.Where(x => x.PropertyName == "*")
			.Select(x => x.ClientName).ToArray();
		if(values.Length == 0) return false;

		return OnCollectClientValues(values);
	}

	/// <summary>
	/// Same as the storage path but uses the caller's values, which are not filtered by DictName or
	/// Id here.
	/// </summary>
	private bool CollectClientValues(ClientValue[] values)
	{
		NotInClientDirectory = values
			.Where(x => x.PropertyName == "*")
			.Select(x => x.ClientName).ToArray();

		if(values.Length == 0) return false;

		return OnCollectClientValues(values);
	}

	/// <summary>
	/// Receives every value, "*" rows included, and only when the array is non-empty.
	/// </summary>
	protected abstract bool OnCollectClientValues(ClientValue[] values);

	public abstract TItem GetItem();
}
