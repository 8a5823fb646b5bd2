/*
 * Builds an XmlSerializer for every public FlxTransaction and FlxTransactionResponse wrapper class
 * in the Ndc namespace, so a wrapper whose type graph cannot be mapped fails as its own test case.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using SoapWebServices.Telvonia.Ndc;
using Xunit;

namespace SoapWebServices.Telvonia.Ndc.Tests;

public class WrapperSerializerTests
{
    /// <summary>
    /// The pattern matches FlxTransaction or FlxTransactionResponse followed by optional digits,
    /// such as FlxTransaction7; the case data is the type name, not the type.
    /// </summary>
    public static IEnumerable<object[]> WrapperTypes() =>
        typeof(FlxTransaction7).Assembly.GetTypes()
            .Where(t => t.IsClass && t.IsPublic && t.Namespace == typeof(FlxTransaction7).Namespace
                        && Regex.IsMatch(t.Name, @"^FlxTransaction(Response)?\d*$"))
            .OrderBy(t => t.Name)
            .Select(t => new object[] { t.Name });

    [Theory]
    [MemberData(nameof(WrapperTypes))]
    public void XmlSerializerAcceptsWrapperType(string name)
    {
        // Turns the name back into the type from the same assembly and namespace.
        var type = typeof(FlxTransaction7).Assembly.GetType(typeof(FlxTransaction7).Namespace + "." + name)!;
        var serializer = new XmlSerializer(type);
        Assert.NotNull(serializer);
    }
}
