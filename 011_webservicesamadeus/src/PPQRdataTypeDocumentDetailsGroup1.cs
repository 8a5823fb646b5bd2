using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
public class PPQRdataTypeDocumentDetailsGroup1
{
	public MonetaryInformationTypeI_79012S1 totalFare;
	[XmlElement("otherFares")]
	public MonetaryInformationTypeI_79012S1[] otherFares;
	[XmlElement("taxInformation")]
	public TaxTypeI_79017S1[] taxInformation;
	public PricingTicketingDetailsTypeI3 issueIdentifier;
	public OriginAndDestinationDetailsTypeI_79034S1 originDestination;
	[XmlElement("rfics")]
	public AttributeType_79011S1[] rfics;
	public StatusTypeI7 manualIndicator;
	[XmlElement("flags")]
	public StatusTypeI7[] flags;
	[XmlElement("generalIndicators")]
	public CodedAttributeType_79010S1[] generalIndicators;
	[XmlElement("fareCalcRemarks")]
	public FreeTextInformationType18[] fareCalcRemarks;
	public UserIdentificationType_79019S1 officeInformation;
	public NegoDataType1 negoDetails;
	public StructuredDateTimeInformationType_79014S1 creationDate;
	[XmlElement("otherDates")]
	public StructuredDateTimeInformationType_79014S1[] otherDates;
	public ATCdataType1 atcFares;
	[XmlElement("airlineServiceFeeGroup")]
	public OBfeesGroupType3[] airlineServiceFeeGroup;
	[XmlElement("couponDetailsGroup")]
	public PPQRdataTypeDocumentDetailsGroupCouponDetailsGroup1[] couponDetailsGroup;
	[XmlElement("fareComponentDetailsGroup")]
	public FareComponentDetailsType2[] fareComponentDetailsGroup;
}
