/*
 * Exposes the current principal's name, authentication state and roles by reading
 * PrincipalDomain.Current on each call. It also looks up the matching ApplicationUser to supply
 * name, email, id and culture, falling back to the user name or null when no record exists.
 * Monitor filters come either from the user's stored settings or, when a scheme list is given,
 * from a fresh active filter over those schemes.
 */
using System.Security.Claims;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Travel.Helpers;
using EVDEFEN.Travel.Services.Data;

namespace EVDEFEN.Web.Services.User;

public class CustomUser
{
	public string UserName => PrincipalDomain.Current.UserName;

	public bool IsAuthenticated => PrincipalDomain.Current.IsAuthenticated;

	public bool IsInRole(ApplicationUserRoleEnum role)
	{
		return PrincipalDomain.Current.IsInRole(role.ToString());
	}

	public bool IsInRoles(params ApplicationUserRoleEnum[] roles)
	{
		// A null or empty role list means no restriction, so it returns true rather than false.
		if (roles == null || roles.Length == 0)
			return true;

		PrincipalDomain user = PrincipalDomain.Current;
		foreach (var role in roles)
		{
			if (user.IsInRole(role.ToString()))
				return true;
		}
		return false;
	}

	public ApplicationUserRoleEnum[] GetRoles()
	{
		return PrincipalDomain.Current.GetRoles().Select((string n) => n.Parse<ApplicationUserRoleEnum>()).ToArray();
	}

	public UserSettings GetSettings()
	{
		return new UserSettings(UserName);
	}

	public string GetFullName()
	{
		// Each getter resolves the user anew through FindUser, so every call is a separate store
		// lookup.
		ApplicationUser user = FindUser(UserName);
		return user != null ? user.GetFullName() : UserName;
	}

	public string GetFirstName()
	{
		ApplicationUser user = FindUser(UserName);
		return user != null ? user.FirstName : UserName;
	}

	public string GetEmail()
	{
		ApplicationUser user = FindUser(UserName);
		return user?.Email ?? null;
	}

	public string GetUserId()
	{
		ApplicationUser user = FindUser(UserName);
		return user?.Id ?? null;
	}

	public string GetPreferredCultureId()
	{
		ApplicationUser user = FindUser(UserName);
		return user?.PreferredCultureId;
	}

	public PriceOptimizerMonitorFilters GetFilters()
	{
		var filters = GetSettings().MonitorFilter;

		var allTags = DashboardSettings.Tags.Tags;
		if (filters.NonTagged)
		{
			// NonTagged is rewritten as NotTagIdList holding every dashboard tag id, with
			// NonTagged cleared; for example, tags 3 and 7 give [3, 7].
			filters.NotTagIdList = allTags.Select((Tag n) => n.Id).ToList();
			filters.NonTagged = false;
		}

		return filters;
	}

	public PriceOptimizerMonitorFilters GetFilters(string schemeVersionIdList)
	{
		if (schemeVersionIdList.IsEmpty()) return GetFilters();

		// For "a||b", the empty segment is dropped, and each remaining id goes through
		// ParseSchemeId and is kept in string form.
		var splitted = schemeVersionIdList.Split('|').Where((string n) => n.IsNotEmpty())
			.Select((string n) => SchemeHelper.ParseSchemeId(n, out _).ToString()).ToList();

		var filters = PriceOptimizerMonitorFilters.GetEmpty();
		filters.Active = FilterActiveState.Active;
		filters.SelectedSchemes = splitted;
		return filters;
	}

	private static ApplicationUser FindUser(string userName)
	{
		// A service scope is created per lookup and disposed on return.
		using var scope = ServiceActivator.GetScope();
		var service = scope.ServiceProvider.GetService<TGUserStore>();
		return service.FindByUsername(userName);
	}
}
