using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;

namespace EVDEFEN.API.Controllers.v3;

/// <summary>
/// The info API's base: the logger and data context that its versions read with.
/// </summary>
[ApiController]
[Authorize(AuthenticationSchemes = "API Key")]
public abstract class InfoController : Controller
{
	protected readonly ILogger Logger;
	protected readonly DataContext DataContext;

	protected InfoController(ILogger logger, DataContext dataContext)
	{
		Logger = logger;
		DataContext = dataContext;
	}
}
