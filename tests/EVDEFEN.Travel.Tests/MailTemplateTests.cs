using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A scheme's mail template is filled from the booking it processes: the booking variables of
/// the travel part ([PNR], [Gds]) are found by name and read the booking handed to the
/// template.
/// </summary>
[Collection("Travel")]
public class MailTemplateTests
{
    [Fact]
    public async Task Booking_variables_fill_a_mail_template()
    {
        using var context = new DataContext();
        var book = new GdsBooking(true, GdsBooking.EncodeId("ABC123", new DateTime(2026, 12, 1), GdsEnum.Amadeus));
        var template = new PlainTextTemplate(["PNR"]) { TemplateString = "Your booking [PNR] in [Gds]." };

        var text = await template.PrepareTextAsync(context, [book], CancellationToken.None);

        Assert.Equal("Your booking ABC123 in Amadeus.", text);
    }
}
