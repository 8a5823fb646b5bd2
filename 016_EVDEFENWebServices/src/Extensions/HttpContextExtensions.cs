/*
 * Reads routing data and configuration through the current HttpContext.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using BelbeRix;

namespace EVDEFEN.Web.Services.Extensions;

public static class HttpContextExtensions
{
    public static string GetControllerName(this HttpContext httpContext)
    {
        // Controller and action names default to empty, while GetRouteValue returns null for a
        // missing key, so IsExecute can compare without null checks.
        return httpContext.GetRouteValue("controller") ?? string.Empty;
    }

    public static string GetActionName(this HttpContext httpContext)
    {
        return httpContext.GetRouteValue("action") ?? string.Empty;
    }

    public static string GetRouteValue(this HttpContext httpContext, string routeName)
    {
        var routeValues = httpContext.GetRouteData().Values;
        return routeValues.ContainsKey(routeName)
            ? routeValues[routeName]!.ToString()
            : null;
    }
    public static bool IsExecute(this HttpContext httpContext, string controllerName, string actionName)
    {
        // Both comparisons ignore case, so "Orders" and "list" match route values orders and List.
        return httpContext.GetControllerName().EqualsIgnoreCase(controllerName)
               && httpContext.GetActionName().EqualsIgnoreCase(actionName);
    }
    public static T GetConfigurationValue<T>(this HttpContext httpContext, string valueName)
    {
        var configuration = httpContext.RequestServices.GetService<IConfiguration>();
        var routePath = configuration.GetValue<string>(valueName);
        // A missing key throws, an empty string gives default(T) (0 for int, null for string), and
        // any other text goes through Parse<T>.
        if (routePath == null)
        {
            throw new Exception($"Unable to get \"{valueName}\"configuration.");
        }

        if (routePath == string.Empty)
            return default(T);

        return routePath.Parse<T>();
    }
}
