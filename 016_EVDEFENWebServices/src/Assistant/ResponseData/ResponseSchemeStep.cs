/*
 * Carries one step's id and title as plain settable strings, unchecked.
 */
namespace EVDEFEN.Web.Services.Assistant.ResponseData
{
	public class ResponseSchemeStep
	{
		public string Id { get; set; }

		public string Title { get; set; }
	}
}
