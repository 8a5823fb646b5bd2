using BelbeRix;
using Xunit;

namespace BelbeRix.Tests;

/// <summary>
/// Text put into LIKE patterns: wildcards and the escape character match themselves unless the
/// text is a pattern of its own, and text written into SQL cannot end its string literal.
/// </summary>
public class SqlLikeTests
{
    [Fact]
    public void LikeTextIsEscaped()
    {
        Assert.Equal(@"50\% off\_now \\ x", @"50% off_now \ x".ToSqlLikeSafe());
        Assert.Equal(@"AB%C_\\", @"AB%C_\".ToSqlLikeSafe(true));
        Assert.Equal(@"O''Neil\%", "O'Neil%".ToSafeLike());
        Assert.Equal("", ((string?)null).ToSqlLikeSafe());
        Assert.Equal("John O'Neil-Smith", "john o'neil-smith".CapitalizeString());
    }
}
