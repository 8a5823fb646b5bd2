namespace EVDEFEN.Web.Services.Data;

public enum SendToEnum
{
	/// <summary>
	/// Email is 0, so an unset target reads as Email.
	/// </summary>
	Email = 0,
	Client = 1,
	Agent = 2,
	ClientSSR = 3,
	// the web admin's template preview (092): the client's recipient address, or the address the template gives
	Recipient = 4,
	Intermediate = 5
}
