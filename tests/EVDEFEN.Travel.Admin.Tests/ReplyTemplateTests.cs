using BrivoLio;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.TravelAdmin.Services.Templates;
using Xunit;

namespace EVDEFEN.Travel.Admin.Tests;

/// <summary>
/// A reply template the agent picks in a conversation is filled from the conversation's booking
/// and comes back as the fragment it was written as (not wrapped in a mail document).
/// </summary>
public class ReplyTemplateTests
{
    [Fact]
    public void Reply_template_is_filled_from_the_conversation_booking()
    {
        EVDEFEN.TestDatabase.TestDatabase.Use();
        using var context = new DiDataContext();
        var booking = new GdsBooking(true, GdsBooking.EncodeId("ABC123", new DateTime(2031, 3, 1), GdsEnum.Amadeus));

        var text = new TemplateService(context, null).ResolveTemplateString([booking], "<p>Your booking [PNR] in [Gds] is confirmed.</p>", "en-GB");

        Assert.Equal("<p>Your booking ABC123 in Amadeus is confirmed.</p>", text);
    }
}
