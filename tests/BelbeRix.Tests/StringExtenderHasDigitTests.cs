using BelbeRix;
using Xunit;

namespace BelbeRix.Tests;

public class StringExtenderHasDigitTests
{
	[Fact]
	public void HasDigit_IsTrueOnlyWhenTextHoldsADigit()
	{
		Assert.True("SW1A".HasDigit());
		Assert.False("LONDON".HasDigit());
		Assert.False(((string?)null).HasDigit());
	}
}
