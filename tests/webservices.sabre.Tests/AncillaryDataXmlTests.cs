using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.sabre;
using Xunit;

namespace webservices.sabre.Tests;

public class AncillaryDataXmlTests
{
	/// <summary>
	/// Ancillary data whose seat processing holds a code table with two characteristics goes
	/// through XmlSerializer and back with both characteristics still inside that code table.
	/// </summary>
	[Fact]
	public void SeatProcessingCodeTableSurvivesXmlRoundTrip()
	{
		const string xml = """
			<AdditionalAncillaryData xmlns="http://services.sabre.com/merch/products/v03">
			  <PADIS_SeatProcessing xmlns="">
			    <PADIS_CodeTableInfo>
			      <Characteristic><Code>W</Code></Characteristic>
			      <Characteristic><Code>L</Code></Characteristic>
			    </PADIS_CodeTableInfo>
			  </PADIS_SeatProcessing>
			</AdditionalAncillaryData>
			""";

		var serializer = new XmlSerializer(typeof(AdditionalAncillaryData));
		var data = serializer.Deserialize(new StringReader(xml))!;
		var writer = new StringWriter();
		serializer.Serialize(writer, data);

		var tables = XDocument.Parse(writer.ToString()).Descendants("PADIS_CodeTableInfo").ToArray();
		var table = Assert.Single(tables);
		Assert.Equal(new[] { "W", "L" }, table.Elements("Characteristic").Select(x => (string)x.Element("Code")!));
	}
}
