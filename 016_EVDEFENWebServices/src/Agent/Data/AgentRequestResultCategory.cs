namespace EVDEFEN.Web.Services.Agent.Data;

/// <summary>
/// Numbering starts at 1, so a default (0) value matches no category.
/// </summary>
public enum AgentRequestResultCategory
{
	Info = 1,
	Error,
	Service,
	// used by 015 EVDEFEN.SkyDesk.Chat: results that ask for more data are not shown in the chat
	NotEnoughData,
	// used by the web admin's agent console (092): a final result that does not count as success
	Cancelled,
}
