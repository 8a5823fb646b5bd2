using System.Linq;
using Microsoft.AspNetCore.Mvc;

namespace EVDEFEN.Web.TravelClient.Helpers;

/// <summary>    Controller extender.    </summary>
public static class ControllerExtender
{
    /// <summary>   Gets a user name.</summary>
    /// <param name="controller"> The controller. </param>
    /// <returns>   The user name.</returns>
    public static string? GetUserName(this Controller controller)
    {
        // Only the first claim of each type is read, so a duplicate claim is ignored; with no
        // HttpContext both values stay null.
        var tokenUserName = controller.HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_email")?.Value;
        var contextUserName = controller.HttpContext?.User.Claims.FirstOrDefault(x => x.Type == "tg_context_email")?.Value;
        // A context e-mail that is empty or whitespace falls back to the token e-mail, which may
        // itself be null.
        if(contextUserName != null && !string.IsNullOrWhiteSpace(contextUserName))
        {
            return contextUserName;
        }
        else
        {
            return tokenUserName;
        }
    }
}
