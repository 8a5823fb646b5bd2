using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions;
using Xunit;

namespace EVDEFEN.Travel.Tests;

/// <summary>
/// A scheme step's booking condition is evaluated on the booking its instance processes: the
/// e-mail condition lets a booking pass only when the PNR holds an e-mail element.
/// </summary>
[Collection("Travel")]
public class BookingConditionTests
{
    private static GdsBooking Booking(string emailsJson) => new(true, GdsBooking.EncodeId("ABC123", new DateTime(2026, 12, 1), GdsEnum.Amadeus)) { EmailsJson = emailsJson };

    [Fact]
    public async Task Email_condition_accepts_only_a_booking_with_an_email()
    {
        using var context = new DataContext();
        var condition = new BookingEmailCondition { EmailCheckType = EmailCheckTypeEnum.EmailExists, LogResult = false };

        var withEmail = await condition.IsAcceptAsync(new SchemeInstance(Booking("[{\"Email\":\"ANNA@EXAMPLE.SE\"}]")), context, [], CancellationToken.None);
        var withoutEmail = await condition.IsAcceptAsync(new SchemeInstance(Booking("[]")), context, [], CancellationToken.None);

        Assert.True(withEmail.Result);
        Assert.False(withoutEmail.Result);
    }

    [Fact]
    public void Baggage_of_zero_pieces_gives_way_to_the_pieces_of_a_later_line()
    {
        Assert.Equal("1PC", BaggageCondition.Parse("0PC\n1PC").ToString());
        Assert.Equal("No baggage", BaggageCondition.Parse("0PC").ToString());
    }
}
