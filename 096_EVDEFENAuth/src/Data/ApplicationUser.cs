/*
 * Identity user type for the user manager, adding no members of its own.
 */
#nullable disable
using Microsoft.AspNetCore.Identity;

namespace EVDEFEN.Auth.Data;

public class ApplicationUser : IdentityUser
{

}
