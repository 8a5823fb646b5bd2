using System.IO;
using System.Linq;
using System.Xml.Serialization;
using webservices.sabre;
using Xunit;

namespace webservices.sabre.Tests;

public class SabreReplyXmlTests
{
	/// <summary>
	/// A TravelItineraryRead reply (tir v3_10) is read into the generated classes: the status, the
	/// remarks, the special services, the ticketing lines and the accounting lines all come through.
	/// </summary>
	[Fact]
	public void TravelItineraryReadReplyIsRead()
	{
		const string xml = """
			<TravelItineraryReadRS xmlns="http://services.sabre.com/res/tir/v3_10" xmlns:stl="http://services.sabre.com/STL/v01" Version="3.10.0">
			  <stl:ApplicationResults status="Complete"><stl:Success/></stl:ApplicationResults>
			  <TravelItinerary>
			    <AccountingInfo RPH="1" Type="E"><DocumentInfo><Document Number="1234567890"/></DocumentInfo><PersonName NameNumber="1.1">SMITH/JOHN</PersonName></AccountingInfo>
			    <ItineraryInfo>
			      <Ticketing RPH="01" eTicketNumber="TE 0571234567890-AT SMITH/J" TicketTimeLimit="TAW/"/>
			    </ItineraryInfo>
			    <ItineraryRef ID="ABCDEF"><Source CreateDateTime="2024-01-31T10:15" PseudoCityCode="XY12"/></ItineraryRef>
			    <RemarkInfo><Remark RPH="001" Type="General"><Text>HELLO</Text></Remark></RemarkInfo>
			    <SpecialServiceInfo RPH="001" Type="AFX"><Service SSR_Code="SSR" SSR_Type="INFT"><PersonName NameNumber="1.1">SMITH/JOHN</PersonName><Text>INFT TEXT</Text></Service></SpecialServiceInfo>
			  </TravelItinerary>
			</TravelItineraryReadRS>
			""";

		var rs = (TravelItineraryReadRS)new XmlSerializer(typeof(TravelItineraryReadRS)).Deserialize(new StringReader(xml))!;

		Assert.Equal(CompletionCodes.Complete, rs.ApplicationResults.status);
		Assert.NotNull(rs.ApplicationResults.Success);
		var ti = rs.TravelItinerary;
		Assert.Equal("1234567890", ti.AccountingInfo.Single().DocumentInfo.Document.Number);
		Assert.Equal("1.1", ti.AccountingInfo[0].PersonName.NameNumber);
		Assert.Equal("TAW/", ti.ItineraryInfo.Ticketing.Single().TicketTimeLimit);
		Assert.Equal("ABCDEF", ti.ItineraryRef.ID);
		Assert.Equal("2024-01-31T10:15", ti.ItineraryRef.Source.CreateDateTime);
		Assert.Equal("HELLO", ti.RemarkInfo.Single().Text);
		Assert.Equal("General", ti.RemarkInfo[0].Type);
		var service = ti.SpecialServiceInfo.Single().Service;
		Assert.Equal("INFT", service.SSR_Type);
		Assert.Equal("1.1", service.PersonName.Single().NameNumber);
		Assert.Equal("INFT TEXT", service.Text.Single());
	}

	/// <summary>
	/// The ancillary offers reply carries its status in the STL payload ApplicationResults, which
	/// the data fabric reads for errors and host commands.
	/// </summary>
	[Fact]
	public void AncillaryOffersReplyStatusIsRead()
	{
		const string xml = """
			<GetAncillaryOffersRS xmlns="http://services.sabre.com/merch/ancillary/offer/v03" xmlns:stl="http://services.sabre.com/STL_Payload/v02_01">
			  <stl:ApplicationResults status="NotProcessed"><stl:Error/></stl:ApplicationResults>
			</GetAncillaryOffersRS>
			""";

		var rs = (GetAncillaryOffersRS)new XmlSerializer(typeof(GetAncillaryOffersRS)).Deserialize(new StringReader(xml))!;

		Assert.Equal(CompletionCodes.NotProcessed, rs.ApplicationResults.status);
		Assert.Single(rs.ApplicationResults.Error);
	}

	/// <summary>
	/// An EnhancedAirBook request (eab v3_10) with a married segment and a passenger type is
	/// written with the segment data as attributes and the marriage flag only where it is set.
	/// </summary>
	[Fact]
	public void EnhancedAirBookRequestIsWritten()
	{
		var rq = new EnhancedAirBookRQ
		{
			version = "3.10.0",
			OTA_AirBookRQ = new EnhancedAirBookRQOTA_AirBookRQ
			{
				OriginDestinationInformation = new[]
				{
					new EnhancedAirBookRQOTA_AirBookRQFlightSegment
					{
						DepartureDateTime = "2025-03-01T10:00", FlightNumber = "123", NumberInParty = "2", ResBookDesigCode = "Y", Status = "NN",
						MarketingAirline = new() { Code = "XX", FlightNumber = "123" },
						OriginLocation = new() { LocationCode = "AAA" }, DestinationLocation = new() { LocationCode = "BBB" },
						MarriageGrp = EnhancedAirBookRQOTA_AirBookRQFlightSegmentMarriageGrp.O, MarriageGrpSpecified = true,
					},
				},
			},
			OTA_AirPriceRQ = new[]
			{
				new EnhancedAirBookRQOTA_AirPriceRQ
				{
					PriceRequestInformation = new() { OptionalQualifiers = new() { PricingQualifiers = new()
					{
						PassengerType = new[] { new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersPassengerType { Code = "ADT", Quantity = "2" } },
						Brand = new[] { new EnhancedAirBookRQOTA_AirPriceRQPriceRequestInformationOptionalQualifiersPricingQualifiersBrand { Value = "BASIC", RPH = "1" } },
					} } },
				},
			},
		};
		var writer = new StringWriter();
		new XmlSerializer(typeof(EnhancedAirBookRQ)).Serialize(writer, rq);
		var text = writer.ToString();

		Assert.Contains("http://services.sabre.com/sp/eab/v3_10", text);
		Assert.Contains("ResBookDesigCode=\"Y\"", text);
		Assert.Contains("MarriageGrp=\"O\"", text);
		Assert.Contains("LocationCode=\"AAA\"", text);
		Assert.Contains("Code=\"ADT\" Quantity=\"2\"", text);
		Assert.Contains(">BASIC</Brand>", text);
	}

	/// <summary>
	/// The STL core components carry a sample message once, so a serializer can be built for them
	/// and the message reads back.
	/// </summary>
	[Fact]
	public void StlCoreComponentsSampleMessageRoundTrips()
	{
		var serializer = new XmlSerializer(typeof(STL_CoreComponents));
		var writer = new StringWriter();
		serializer.Serialize(writer, new STL_CoreComponents { STL_SampleMessageRS = new STL_EnvelopeSTL_PayloadSTL_SampleMessageRS() });

		var back = (STL_CoreComponents)serializer.Deserialize(new StringReader(writer.ToString()))!;

		Assert.NotNull(back.STL_SampleMessageRS);
	}
}
