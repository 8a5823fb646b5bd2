/*
 * Contract for resolving the current UserDto from an IIdentity and for mapping a list of user
 * names to a string dictionary, both within a DataContext.
 */
using System.Collections.Generic;
using System.Security.Principal;
using BrivoLio;
using EVDEFEN.SkyDesk.Services.Users.Dto;

namespace EVDEFEN.SkyDesk.Services.Users
{
    public interface IUserService
    {
        UserDto GetCurrentUser(IIdentity identity, DataContext context);
        IDictionary<string, string> GetUserNames(IList<string> userNames, DataContext context);
    }
}
