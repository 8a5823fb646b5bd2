/*
 * Holds one system setting: a key with an optional string value plus creation and last change
 * details. Id is the key and Init replaces it. Same compares only the key and the string value, so
 * the audit fields never affect equality.
 */
using System;

namespace EVDEFEN.DictSync.Dictionary.SysSettings;

public class SysSetting : IDictItem
{
	public SysSetting()
	{
		Key = "";
	}

	public SysSetting(string key, string? stringValue)
	{
		Key = key;
		StringValue = stringValue;
	}

	public string Id => Key;

	public string Key { get; set; }

	public string? StringValue { get; set; }

	public DateTime? Created { get; set; }

	public string? CreatorName { get; set; }

	public DateTime LastChange { get; set; }

	public string? LastAuthor { get; set; }

	public void Init(string id)
	{
		Key = id;
	}

	public bool Same(IDictItem other)
	{
		if (other is not SysSetting o) return false;
		if (Id != o.Id) return false;
		if (StringValue != o.StringValue) return false;
		return true;
	}
}
