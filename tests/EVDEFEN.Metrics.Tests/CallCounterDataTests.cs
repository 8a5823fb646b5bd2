using EVDEFEN.Metrics.SoapClient;
using Xunit;

namespace EVDEFEN.Metrics.Tests;

public class CallCounterDataTests
{
    /// <summary>
    /// The metric body carries the four fields as length-prefixed UTF-8 after the base body; the
    /// receiver must read back exactly what was sent, with a null field arriving as empty.
    /// </summary>
    [Fact]
    public void Body_parses_back_to_the_sent_fields_and_a_null_field_arrives_empty()
    {
        var raised = new DateTimeOffset(2026, 3, 14, 9, 26, 53, 589, TimeSpan.Zero);
        var sent = new CallCounterData("EVDEFEN.Processor", null, "GetBooking", "Función ñ €", raised);

        var received = CallCounterData.Parse(sent.GetBody());

        Assert.Equal("EVDEFEN.Processor", received.Application);
        Assert.Equal(string.Empty, received.Url);
        Assert.Equal("GetBooking", received.SoapAction);
        Assert.Equal("Función ñ €", received.FunctionName);
        Assert.Equal(raised, received.RaiseTime);
        Assert.Equal(sent.HostName, received.HostName);
    }
}
