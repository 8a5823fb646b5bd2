using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Money text with a maximal amount length: decimals are given up, one by one, while the number
/// is longer than allowed; the whole amount is never cut. Amounts in one currency subtract
/// without any rate.
/// </summary>
public class MoneyValueTests
{
    [Fact]
    public void MaximalAmountLengthDropsDecimalsOnly()
    {
        var value = new MoneyValue(12345.678m, "USD");

        Assert.Equal("12345.68 USD", value.ToMoneyString(MoneyStyles.None));
        Assert.Equal("12345.7 USD", value.ToMoneyString(MoneyStyles.None, maximalAmountLength: 7));
        Assert.Equal("12346 USD", value.ToMoneyString(MoneyStyles.None, maximalAmountLength: 3));
        Assert.Equal("12345.68 USD", value.ToMoneyString(MoneyStyles.None, maximalAmountLength: 0));
    }

    [Fact]
    public void SubtractInOneCurrencyNeedsNoRate()
    {
        var result = MoneyValue.Subtract(new MoneyValue(100m, "EUR"), new MoneyValue(30m, "EUR"), null, null, null);

        Assert.Equal(70m, result.Amount);
        Assert.Equal("EUR", result.Currency);
    }
}
