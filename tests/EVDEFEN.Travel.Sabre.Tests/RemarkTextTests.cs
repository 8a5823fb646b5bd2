using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using Xunit;

namespace EVDEFEN.Travel.Sabre.Tests;

/// <summary>
/// Remark text is brought to the characters Sabre takes before it is sent: upper case, a few
/// symbols replaced, every other character outside the set turned into a space.
/// </summary>
public class RemarkTextTests
{
    [Fact]
    public void Characters_outside_the_host_set_become_spaces()
    {
        var session = new SabreSession();

        Assert.Equal("SEAT REQ  A    OK 1/2-3+4", session.ClearRemarkText("seat_req [a] = ok 1/2-3+4"));
    }
}
