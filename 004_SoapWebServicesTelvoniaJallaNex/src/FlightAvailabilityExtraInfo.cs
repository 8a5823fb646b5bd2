using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
public enum CarHotelSupplementalInformationTypePaymentGuaranteeType99
{

	/// <remarks/>
	G,

	/// <remarks/>
	D,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarPassiveSegmentRateOptionsCategory
{

	/// <remarks/>
	A,

	/// <remarks/>
	B,

	/// <remarks/>
	C,

	/// <remarks/>
	G,

	/// <remarks/>
	I,

	/// <remarks/>
	K,

	/// <remarks/>
	L,

	/// <remarks/>
	P,

	/// <remarks/>
	R,

	/// <remarks/>
	S,

	/// <remarks/>
	U,

	/// <remarks/>
	V,

	/// <remarks/>
	X,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarPassiveSegmentRateOptionsDistanceUnit
{

	/// <remarks/>
	M,

	/// <remarks/>
	K,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarPassiveSegmentRateOptionsExtraChargesType
{

	/// <remarks/>
	D,

	/// <remarks/>
	H,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarPassiveSegmentRateOptionsType
{

	/// <remarks/>
	D,

	/// <remarks/>
	E,

	/// <remarks/>
	W,

	/// <remarks/>
	M,

	/// <remarks/>
	H,

	/// <remarks/>
	P,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
public enum CarPassiveSegmentRateType
{

	/// <remarks/>
	D,

	/// <remarks/>
	E,

	/// <remarks/>
	W,

	/// <remarks/>
	M,

	/// <remarks/>
	H,

	/// <remarks/>
	P,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
public enum CarPassiveSegmentRateType1
{

	/// <remarks/>
	D,

	/// <remarks/>
	E,

	/// <remarks/>
	W,

	/// <remarks/>
	M,

	/// <remarks/>
	H,

	/// <remarks/>
	P,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarReturnRuleText
{

	/// <remarks/>
	Y,

	/// <remarks/>
	N,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CarVendorCodeLinkType
{

	/// <remarks/>
	GCM,

	/// <remarks/>
	GLP,

	/// <remarks/>
	ASA,

	/// <remarks/>
	ACA,

	/// <remarks/>
	ACP,

	/// <remarks/>
	SDA,

	/// <remarks/>
	SDC,

	/// <remarks/>
	SOL,

	/// <remarks/>
	WAP,

	/// <remarks/>
	WMP,

	/// <remarks/>
	WNA,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://eltatra.com/flx/AirAvailabilityRQ")]
public enum CardNumberCollectionCodeType
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/AirAvailabilityRS")]
public enum CardNumberCollectionCodeType1
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CheckInRQ")]
public enum CardNumberCollectionCodeType10
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCAddRQ")]
public enum CardNumberCollectionCodeType100
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCViewRS")]
public enum CardNumberCollectionCodeType101
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCDeleteRQ")]
public enum CardNumberCollectionCodeType102
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/TrustedPCCRetrieveRQ")]
public enum CardNumberCollectionCodeType103
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CorporateCodeInfoRQ")]
public enum CardNumberCollectionCodeType11
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CorporateCodeInfoRS")]
public enum CardNumberCollectionCodeType12
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CurrencyConversionRQ")]
public enum CardNumberCollectionCodeType13
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CurrencyConversionRS")]
public enum CardNumberCollectionCodeType14
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/DocumentListRQ")]
public enum CardNumberCollectionCodeType15
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/DocumentListRS")]
public enum CardNumberCollectionCodeType16
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
public enum CardNumberCollectionCodeType17
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDIssueRS")]
public enum CardNumberCollectionCodeType18
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDImageRQ")]
public enum CardNumberCollectionCodeType19
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
public enum CardNumberCollectionCodeType2
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
public enum CardNumberCollectionCodeType20
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDIssueRQ")]
public enum CardNumberCollectionCodeType21
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
public enum CardNumberCollectionCodeType22
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDRefundRS")]
public enum CardNumberCollectionCodeType23
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDVoidRQ")]
public enum CardNumberCollectionCodeType24
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/EMDVoidRS")]
public enum CardNumberCollectionCodeType25
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRQ")]
public enum CardNumberCollectionCodeType26
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareQuoteRS")]
public enum CardNumberCollectionCodeType27
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
public enum CardNumberCollectionCodeType28
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
public enum CardNumberCollectionCodeType29
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/BoardingPassRS")]
public enum CardNumberCollectionCodeType3
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareSearchRQ")]
public enum CardNumberCollectionCodeType30
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FareSearchRS")]
public enum CardNumberCollectionCodeType31
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FlightInformationRQ")]
public enum CardNumberCollectionCodeType32
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FlightInformationRS")]
public enum CardNumberCollectionCodeType33
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRQ")]
public enum CardNumberCollectionCodeType34
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FlightPriceRS")]
public enum CardNumberCollectionCodeType35
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRQ")]
public enum CardNumberCollectionCodeType36
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FrequentFlyerInfoRS")]
public enum CardNumberCollectionCodeType37
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FSNCancelRQ")]
public enum CardNumberCollectionCodeType38
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FSNCancelRS")]
public enum CardNumberCollectionCodeType39
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CCReportingDataRQ")]
public enum CardNumberCollectionCodeType4
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FSNCreateRQ")]
public enum CardNumberCollectionCodeType40
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/FSNViewRS")]
public enum CardNumberCollectionCodeType41
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/MileageRQ")]
public enum CardNumberCollectionCodeType42
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/MileageRS")]
public enum CardNumberCollectionCodeType43
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
public enum CardNumberCollectionCodeType44
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/NameListRQ")]
public enum CardNumberCollectionCodeType45
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/NameListRS")]
public enum CardNumberCollectionCodeType46
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRCancelRQ")]
public enum CardNumberCollectionCodeType47
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRCancelRS")]
public enum CardNumberCollectionCodeType48
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRChangeRQ")]
public enum CardNumberCollectionCodeType49
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CCReportingDataRS")]
public enum CardNumberCollectionCodeType5
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRViewRS")]
public enum CardNumberCollectionCodeType50
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRClaimRQ")]
public enum CardNumberCollectionCodeType51
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
public enum CardNumberCollectionCodeType52
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRDeleteRQ")]
public enum CardNumberCollectionCodeType53
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRDisplayRQ")]
public enum CardNumberCollectionCodeType54
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRRebookRQ")]
public enum CardNumberCollectionCodeType55
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRRetrieveRQ")]
public enum CardNumberCollectionCodeType56
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRQ")]
public enum CardNumberCollectionCodeType57
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/PNRSplitRS")]
public enum CardNumberCollectionCodeType58
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRQ")]
public enum CardNumberCollectionCodeType59
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRQ")]
public enum CardNumberCollectionCodeType6
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileAddAssociationRS")]
public enum CardNumberCollectionCodeType60
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRQ")]
public enum CardNumberCollectionCodeType61
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteRS")]
public enum CardNumberCollectionCodeType62
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRQ")]
public enum CardNumberCollectionCodeType63
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileDeleteAssociationRS")]
public enum CardNumberCollectionCodeType64
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileInsertRQ")]
public enum CardNumberCollectionCodeType65
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileInsertRS")]
public enum CardNumberCollectionCodeType66
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileListRQ")]
public enum CardNumberCollectionCodeType67
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileListRS")]
public enum CardNumberCollectionCodeType68
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRQ")]
public enum CardNumberCollectionCodeType69
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/CCReverseAuthorizationRS")]
public enum CardNumberCollectionCodeType7
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}

/// <remarks/>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CardNumberCollectionCodeType", Namespace = "http://eltatra.com/flx/ProfileReplaceRS")]
public enum CardNumberCollectionCodeType70
{

	/// <remarks/>
	K,

	/// <remarks/>
	S,
}
