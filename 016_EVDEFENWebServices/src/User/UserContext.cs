/*
 * Hands out a new CustomUser on every access of Current.
 */
namespace EVDEFEN.Web.Services.User;

public static class UserContext
{
	public static CustomUser Current => new();
}
