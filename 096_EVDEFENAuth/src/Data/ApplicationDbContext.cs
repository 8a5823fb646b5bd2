using Microsoft.AspNetCore.Identity.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore;

namespace EVDEFEN.Auth.Data;

/// <summary>
/// The store of the users (Identity's tables) and of OpenIddict's clients, authorizations, scopes
/// and tokens (db/auth.sql).
/// </summary>
public class ApplicationDbContext(DbContextOptions<ApplicationDbContext> options) : IdentityDbContext<ApplicationUser>(options)
{
}
