namespace EVDEFEN.Web.Services.Schemes.Data;

public enum SchemeHistoryEventType
{
	/// <summary>
	/// Unknown is 0, so an unset event type is Unknown.
	/// </summary>
	Unknown = 0,
	Draft = 1,
	Enabled = 2,
	Disabled = 3,
	Activated = 4,
	// the names below are used by callers in this tree
	UpdatedActivated = 5,
	UpdatedDeleted = 6,
}
