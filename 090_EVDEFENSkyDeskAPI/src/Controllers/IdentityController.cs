/*
 * Serves GET api/v1/me, returning the signed-in user's data as loaded by the user service through
 * a read data context that is disposed after the call.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Helpers;
using Microsoft.Extensions.DependencyInjection;
using EVDEFEN.SkyDesk.Services.Users;
using EVDEFEN.SkyDesk.Services.Users.Dto;

namespace EVDEFEN.SkyDesk.API.Controllers;

[Authorize]
[ApiController]
[Route("api/v1")]
public sealed class IdentityController(
    IUserService userService,
    DataContextHelper dataContextHelper)
    : BaseApiController(dataContextHelper)
{
    [HttpGet("me")]
    public async Task<ActionResult<UserDto>> GetAsync()
    {
        await using var context = GetFastReadDataContext("Current user is requesting.");

        var user = userService.GetCurrentUser(User.Identity!, context);
        // [Authorize] rejects anonymous calls before this runs, but a user the service cannot find
        // still gets 401 rather than an empty 200.
        if (user is null)
            return Unauthorized();

        return Ok(user);
    }
}
