using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using webservices.sabre;
using Xunit;

namespace webservices.sabre.Tests;

public class PassengerDetailsRequestXmlTests
{
	/// <summary>
	/// A PassengerDetails request carrying a card remark, built the way the Sabre data fabric builds
	/// it, goes through XmlSerializer and back: the whole request class is accepted, the root is the
	/// v3.5 PassengerDetailsRQ element and the card number comes back unchanged.
	/// </summary>
	[Fact]
	public void CardRemarkSurvivesXmlRoundTrip()
	{
		var request = new PassengerDetailsRQ
		{
			SpecialReqDetails = new PassengerDetailsRQSpecialReqDetails
			{
				AddRemarkRQ = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQ
				{
					RemarkInfo = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfo
					{
						FOP_Remark = new[]
						{
							new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_Remark
							{
								CC_Info = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_RemarkCC_Info
								{
									PaymentCard = new PassengerDetailsRQSpecialReqDetailsAddRemarkRQRemarkInfoFOP_RemarkCC_InfoPaymentCard
									{
										Code = "VI",
										Number = "4111111111111111",
										ExpireDate = "2030-07",
										GenerateApprovalAtTicketing = true,
									},
								},
							},
						},
					},
				},
			},
		};

		var serializer = new XmlSerializer(typeof(PassengerDetailsRQ));
		var writer = new StringWriter();
		serializer.Serialize(writer, request);
		var xml = writer.ToString();

		var root = XDocument.Parse(xml).Root!;
		Assert.Equal(XName.Get("PassengerDetailsRQ", "http://services.sabre.com/sp/pd/v3_5"), root.Name);

		var back = (PassengerDetailsRQ)serializer.Deserialize(new StringReader(xml))!;
		var card = back.SpecialReqDetails.AddRemarkRQ.RemarkInfo.FOP_Remark[0].CC_Info.PaymentCard;
		Assert.Equal("4111111111111111", card.Number);
		Assert.Equal("2030-07", card.ExpireDate);
		Assert.True(card.GenerateApprovalAtTicketing);
	}
}
