/*
 * Saved token kinds, where ReservationFilter is the only one and is numbered one.
 */
namespace EVDEFEN.Web.Services.SavedTokens.Data
{
	public enum SavedTokenType
	{
		ReservationFilter = 1
	}
}
