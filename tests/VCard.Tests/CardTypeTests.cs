using VCard;
using Xunit;

namespace VCard.Tests;

public class CardTypeTests
{
    // The card type decides the provider code a virtual card is issued and booked with; the
    // overlapping prefixes must go to the more specific brand.
    [Theory]
    [InlineData("5102260000000000", CardTypeEnum.Eurocard)]
    [InlineData("5500000000000004", CardTypeEnum.Mastercard)]
    [InlineData("6011000000000004", CardTypeEnum.Discover)]
    [InlineData("6200000000000000", CardTypeEnum.BankCard)]
    [InlineData("378282246310005", CardTypeEnum.AmericanExpress)]
    [InlineData("4111111111111111", CardTypeEnum.Visa)]
    [InlineData("9999", CardTypeEnum.Unknown)]
    public void CardTypeFollowsMostSpecificPrefix(string number, CardTypeEnum expected)
    {
        Assert.Equal(expected, CardTypeHelper.GetCardType(number));
    }

    // GDS tickets give the expiry as MM-YY while cards keep the four-digit year.
    [Fact]
    public void TwoDigitExpiryYearMatchesFourDigitCardYear()
    {
        var card = new CardForFop { CardNumber = "4111111111111111", ExpMonth = 12, ExpYear = 2027 };

        Assert.True(card.IsSame("4111111111111111", "12-27", null));
        Assert.False(card.IsSame("4111111111111111", "12-28", null));
    }
}
