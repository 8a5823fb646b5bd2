/*
 * Holds one flag recording whether navigation has been shown.
 */
using BrivoLio;

namespace EVDEFEN.Web.Services.User;

public class OnboardingSettings
{
	public bool NavigationShown { get; set; }
}
