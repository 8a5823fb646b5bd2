/*
 * Marker requirement with no data; IssueOwnerAuthorizationHandler decides it.
 */
using Microsoft.AspNetCore.Authorization;

namespace EVDEFEN.Web.TravelClient.Services
{
    public class IssueOwnerRequirement : IAuthorizationRequirement
    { }
}
