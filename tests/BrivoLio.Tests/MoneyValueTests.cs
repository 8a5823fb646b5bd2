using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Money values read from text (amount and currency apart or together), negate keeping their
/// currency, and Zero carries the currency asked for.
/// </summary>
public class MoneyValueTests
{
    [Fact]
    public void TextFormsNegationAndZero()
    {
        Assert.Equal(new MoneyValue(1234.5m, "USD"), new MoneyValue("1,234.50", "usd"));
        Assert.Null(new MoneyValue(" ", "EUR").Amount);
        Assert.Equal(new MoneyValue(12m, "EUR"), new MoneyValue("EUR12"));
        Assert.Equal(new MoneyValue(-5m, "SEK"), -new MoneyValue(5m, "SEK"));
        Assert.Equal(new MoneyValue(0m, "GBP"), MoneyValue.Zero("gbp"));
        Assert.True(new MoneyValue().IsEmpty);
    }
}
