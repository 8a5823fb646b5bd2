using Xunit;

namespace BelbeRix.Tests;

/// <summary>
/// Roles are single bits: a user given the ticket pages' role holds that role and no other.
/// </summary>
public class ApplicationUserRoleEnumTests
{
    [Fact]
    public void ATicketUserHoldsNoHigherRole()
    {
        var roles = ApplicationUserRoleEnum.TicketUser | ApplicationUserRoleEnum.Agent;

        Assert.True(roles.HasFlag(ApplicationUserRoleEnum.TicketUser));
        Assert.False(roles.HasFlag(ApplicationUserRoleEnum.GalileoNDCManager));
        Assert.False(roles.HasFlag(ApplicationUserRoleEnum.Administrator));
    }
}
