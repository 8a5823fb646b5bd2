namespace EVDEFEN.Web.Services.Assistant.Data
{
	/// <summary>
	/// The assistant's answer that IAssistantService gives back. Its callers only pass it on, so it
	/// carries no fields of its own yet.
	/// </summary>
	public class AssistantResponse
	{
	}
}
