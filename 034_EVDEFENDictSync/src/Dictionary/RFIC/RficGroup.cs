/*
 * Holds one RFIC group dictionary entry keyed by its group code, with a name and an optional
 * service type. Same treats entries as equal when code, name and service type match and ignores
 * LastSave, LastChange and LastAuthor; a null service type equals only another null.
 */
namespace EVDEFEN.DictSync.Dictionary.RFIC;

using System;

public class RficGroup : IDictItem
{
	public RficGroup(string groupCode, string name)
	{
		GroupCode = groupCode;
		Name = name;
	}

	public RficGroup()
		: this(string.Empty, string.Empty)
	{
	}

	public string Id => GroupCode;

	public void Init(string id)
	{
		GroupCode = id;
	}

	public string GroupCode { get; set; }

	public string Name { get; set; }

	public OptionalServiceTypeEnum? OptionalServiceType { get; set; }

	public DateTime? LastSave { get; set; }

	public DateTime LastChange { get; set; }

	public string? LastAuthor { get; set; }

	public bool Same(IDictItem other)
	{
		if (other is not RficGroup o) return false;
		if (Id != o.Id) return false;
		if (Name != o.Name) return false;
		if (OptionalServiceType != o.OptionalServiceType) return false;
		return true;
	}
}
