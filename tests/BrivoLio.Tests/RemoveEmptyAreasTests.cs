using BrivoLio.TextTemplates;
using Xunit;

namespace BrivoLio.Tests;

/// <summary>
/// Text templates mark optional parts as [RemoveEmpty_Name_0/1]…[/RemoveEmpty_Name] areas or as
/// elements with removeempty="Name". After the variables are filled in, an area whose every
/// occurrence is flagged 1 is cut out with its markers and its elements; any other area keeps its
/// content and loses only the markers and the attribute. No database is needed.
/// </summary>
public class RemoveEmptyAreasTests
{
    [Fact]
    public void EmptyAreasAreCutAndFilledAreasKeepTheirContent()
    {
        const string text =
            "<p>Hi</p>" +
            "[RemoveEmpty_Phone_1]Phone: [/RemoveEmpty_Phone]" +
            "[RemoveEmpty_Mail_0]Mail: a@b.se[/RemoveEmpty_Mail]" +
            "<tr removeempty=\"Phone\"><td>phone row</td></tr>" +
            "<tr removeempty=\"Mail\"><td>mail row</td></tr>";

        Assert.Equal("<p>Hi</p>Mail: a@b.se<tr><td>mail row</td></tr>", RemoveEmptyAreasResolver.Resolve(text));
    }

    [Fact]
    public void AnAreaIsEmptyOnlyWhenEveryOccurrenceIsEmpty()
    {
        const string text = "[RemoveEmpty_Fee_1]A[/RemoveEmpty_Fee]|[RemoveEmpty_Fee_0]B[/RemoveEmpty_Fee]";

        Assert.Equal("A|B", RemoveEmptyAreasResolver.Resolve(text));
    }
}
