/*
 * Checks the generated OTA_AirPriceRQ and OTA_AirPriceRS classes against XmlSerializer in both
 * directions. A request object is written and its text searched for the expected root, namespace
 * and attributes. A literal reply document is read and walked down to the header and fare values.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using webservices.sabre;
using Xunit;

namespace webservices.sabre.Tests;

public class OtaAirPriceXmlTests
{
	/// <summary>
	/// A retaining lowest-fare pricing request (WPNCBRQ) goes out in the sabreXML 2011/10 namespace
	/// with the retain flag, the rebooking bargain finder and the name selection.
	/// </summary>
	[Fact]
	public void RetainedRebookPricingRequestIsWritten()
	{
		// Each optional bool is paired with a Specified flag, and XmlSerializer writes the value
		// only when that flag is true, so Retain without RetainSpecified would leave the attribute
		// out.
		var rq = new OTA_AirPriceRQ
		{
			ReturnHostCommand = true, ReturnHostCommandSpecified = true,
			PriceRequestInformation = new OTA_AirPriceRQPriceRequestInformation
			{
				Retain = true, RetainSpecified = true,
				OptionalQualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiers
				{
					PricingQualifiers = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiers
					{
						BargainFinder = new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBargainFinder { Rebook = true, RebookSpecified = true },
						NameSelect = new[] { new OTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersNameSelect { NameNumber = "1.1" } },
					},
				},
			},
		};
		var writer = new StringWriter();
		new XmlSerializer(typeof(OTA_AirPriceRQ)).Serialize(writer, rq);
		var text = writer.ToString();

		// These are plain text searches, so they show each attribute is present but not which
		// element carries it.
		Assert.Contains("<OTA_AirPriceRQ", text);
		Assert.Contains("http://webservices.sabre.com/sabreXML/2011/10", text);
		Assert.Contains("Retain=\"true\"", text);
		Assert.Contains("Rebook=\"true\"", text);
		Assert.Contains("NameNumber=\"1.1\"", text);
	}

	/// <summary>
	/// A pricing reply is read: status, the header with its divide-party entry, and per passenger
	/// type the total fare with its currency.
	/// </summary>
	[Fact]
	public void PricingReplyIsRead()
	{
		// In a raw string literal, the indentation of the closing quotes is removed from every
		// line.
		const string xml = """
			<OTA_AirPriceRS xmlns="http://webservices.sabre.com/sabreXML/2011/10" xmlns:stl="http://services.sabre.com/STL/v01" Version="2.17.0">
			  <stl:ApplicationResults status="Complete"><stl:Success/></stl:ApplicationResults>
			  <PriceQuote>
			    <MiscInformation>
			      <HeaderInformation SolutionSequenceNmbr="1"><DivideParty ArrivalCode="LHR" CarrierCode="JFK" ResBookDesigCode="Q"/><Text>LAST DAY TO PURCHASE 20JAN</Text></HeaderInformation>
			    </MiscInformation>
			    <PricedItinerary TotalAmount="250.00">
			      <AirItineraryPricingInfo SolutionSequenceNmbr="1">
			        <ItinTotalFare><TotalFare Amount="250.00" CurrencyCode="USD"/></ItinTotalFare>
			        <PassengerTypeQuantity Code="ADT" Quantity="1"/>
			      </AirItineraryPricingInfo>
			    </PricedItinerary>
			  </PriceQuote>
			</OTA_AirPriceRS>
			""";

		var rs = (OTA_AirPriceRS)new XmlSerializer(typeof(OTA_AirPriceRS)).Deserialize(new StringReader(xml))!;

		// Success is an empty element; a non-null value shows it was read.
		Assert.NotNull(rs.ApplicationResults.Success);
		// HeaderInformation and DivideParty are arrays, so Single also proves there is exactly one
		// of each.
		var header = rs.PriceQuote.MiscInformation.HeaderInformation.Single();
		Assert.Equal("Q", header.DivideParty.Single().ResBookDesigCode);
		// Attribute text is kept exactly as written, whatever the attribute holds.
		Assert.Equal("JFK", header.DivideParty[0].CarrierCode);
		var pi = rs.PriceQuote.PricedItinerary.AirItineraryPricingInfo.Single();
		// Amount stays the string "250.00" rather than becoming a number.
		Assert.Equal("250.00", pi.ItinTotalFare.TotalFare.Amount);
		Assert.Equal("USD", pi.ItinTotalFare.TotalFare.CurrencyCode);
		// PassengerTypeQuantity is read here as a single object, not an array.
		Assert.Equal("ADT", pi.PassengerTypeQuantity.Code);
	}
}
