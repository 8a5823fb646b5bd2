/*
 * Holds one RFIC subgroup dictionary entry keyed by its subgroup code, with a name and an optional
 * service type. Same matches only on code, name and service type, so differing save times or
 * authors never make two entries unequal, and an item of any other type is never the same.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using System;

public class RficSubgroup : IDictItem
{
	public RficSubgroup(string subgroupCode, string name)
	{
		SubgroupCode = subgroupCode;
		Name = name;
	}

	public RficSubgroup()
		: this(string.Empty, string.Empty)
	{
	}

	public string Id => SubgroupCode;

	public void Init(string id)
	{
		SubgroupCode = id;
	}

	public string SubgroupCode { get; set; }

	public string Name { get; set; }

	public OptionalServiceTypeEnum? OptionalServiceType { get; set; }

	public DateTime? LastSave { get; set; }

	public DateTime LastChange { get; set; }

	public string? LastAuthor { get; set; }

	public bool Same(IDictItem other)
	{
		if (other is not RficSubgroup o) return false;
		if (Id != o.Id) return false;
		if (Name != o.Name) return false;
		if (OptionalServiceType != o.OptionalServiceType) return false;
		return true;
	}
}
