/*
 * Serves the "error" route with an empty ErrorViewModel, or with the error and description from
 * the OpenIddict server response when one exists.
 */
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Mvc;
using OpenIddict.Abstractions;
using EVDEFEN.Auth.ViewModels.Shared;

namespace EVDEFEN.Auth.Controllers;

public class ErrorController : Controller
{
    /// <summary>
    /// Caching is turned off so a stored error page is never shown for a later request.
    /// </summary>
    [Route("error")]
    [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
    public IActionResult Error()
    {
        var response = HttpContext.GetOpenIddictServerResponse();

        if (response == null)
            return View(new ErrorViewModel());

        return View(new ErrorViewModel
        {
            Error = response.Error,
            ErrorDescription = response.ErrorDescription,
        });
    }
}
