using BelbeRix;
using Xunit;

namespace BelbeRix.Tests;

public class PluralStringsTests
{
	/// <summary>
	/// Russian picks one|few|many by the last digits: 1 and 21 take "день", 3 takes "дня", 5 and
	/// 11-14 take "дней".
	/// </summary>
	[Fact]
	public void RussianDaysFollowPluralRule()
	{
		Assert.Equal("1 день", PluralStrings.GetPluralString("ru", "day", 1));
		Assert.Equal("3 дня", PluralStrings.GetPluralString("ru", "day", 3));
		Assert.Equal("5 дней", PluralStrings.GetPluralString("ru", "day", 5));
		Assert.Equal("11 дней", PluralStrings.GetPluralString("ru", "day", 11));
		Assert.Equal("21 день", PluralStrings.GetPluralString("ru", "day", 21));
		Assert.Equal("2 days", PluralStrings.GetPluralString("en", "day", 2));
	}
}
