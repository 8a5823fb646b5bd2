namespace EVDEFEN.Guard.Base;

/// <summary>
/// OpenID data of the guard: the scope that clients ask for to reach the guard's API.
/// </summary>
public static class TgGuardAuthData
{
	public static string OpenIdScopeName => "guard";
}
