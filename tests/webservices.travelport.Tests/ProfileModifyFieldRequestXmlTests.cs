using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.travelport;
using Xunit;

namespace webservices.travelport.Tests;

public class ProfileModifyFieldRequestXmlTests
{
	/// <summary>
	/// A uProfile field change goes through XmlSerializer and back: the whole request class is
	/// accepted, the root is the uprofile_v37_0 ProfileModifyFieldReq element, the field's data
	/// format is written under its schema name and the field comes back unchanged.
	/// </summary>
	[Fact]
	public void ModifiedFieldSurvivesXmlRoundTrip()
	{
		var request = new ProfileModifyFieldReq
		{
			ModifyField = new[]
			{
				new ModifyField
				{
					ID = "F-17",
					Name = "Cost centre",
					Type = typeCustomFieldDataFormat.AlphaNumeric,
				},
			},
		};

		var serializer = new XmlSerializer(typeof(ProfileModifyFieldReq));
		var writer = new StringWriter();
		serializer.Serialize(writer, request);
		var xml = writer.ToString();

		XNamespace uprofile = "http://www.travelport.com/schema/uprofile_v37_0";
		var root = XDocument.Parse(xml).Root!;
		Assert.Equal(uprofile + "ProfileModifyFieldReq", root.Name);
		Assert.Equal("Alpha Numeric", (string?)root.Elements(uprofile + "ModifyField").Single().Attribute("Type"));

		var back = (ProfileModifyFieldReq)serializer.Deserialize(new StringReader(xml))!;
		var field = Assert.Single(back.ModifyField);
		Assert.Equal("F-17", field.ID);
		Assert.Equal("Cost centre", field.Name);
		Assert.Equal(typeCustomFieldDataFormat.AlphaNumeric, field.Type);
	}
}
