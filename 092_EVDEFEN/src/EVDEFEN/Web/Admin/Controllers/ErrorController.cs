/*
 * Renders error pages: Index shows an uncached view carrying the request's trace id, and NotFound
 * returns its view with status 404.
 */
using System.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using EVDEFEN.Web.Admin.Models;

namespace EVDEFEN.Web.Admin.Controllers;

public class ErrorController : Controller
{
	[ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
	public IActionResult Index()
	{
		// Falls back to the request's trace identifier when no Activity is current.
		var requestId = Activity.Current?.Id ?? HttpContext.TraceIdentifier;
		ErrorViewModel viewModel = new() { RequestId = requestId };
		return View(viewModel);
	}

	public ActionResult NotFound()
	{
		Response.StatusCode = StatusCodes.Status404NotFound;
		return View();
	}
}
