using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public enum ServiceStatus17
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	public enum ServiceStatus18
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
	public enum ServiceStatus19
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
	public enum ServiceStatus2
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
	public enum ServiceStatus20
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
	public enum ServiceStatus3
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
	public enum ServiceStatus4
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRS")]
	public enum ServiceStatus5
	{
		NN,

		HK,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServiceStatus6
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServiceStatus7
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServiceStatus8
	{
		HK,

		NN,

		HS,

		XX,

		UN,

		UC,

		KD,

		KK,

		NO,

		HX,

		SD,

		HD,

		HI,

		HN,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
	public enum ServiceStatus9
	{
		NN,

		HK,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
	public enum ServiceType10
	{
		Included,

		Surcharge,

		Discount,

		[XmlEnum("Not Applicable")]
		NotApplicable,

		Informational,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
	public enum ServiceType11
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
	public enum ServiceType12
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public enum ServiceType13
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
	public enum ServiceType14
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
	public enum ServiceType15
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
	public enum ServiceType16
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
	public enum ServiceType17
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public enum ServiceType18
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	public enum ServiceType19
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
	public enum ServiceType2
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
	public enum ServiceType20
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
	public enum ServiceType21
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
	public enum ServiceType3
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
	public enum ServiceType4
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
	public enum ServiceType5
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
	public enum ServiceType6
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServiceType7
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServiceType8
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServiceType9
	{
		Discount,

		Surcharge,

		Included,

		[XmlEnum("Not applicable")]
		Notapplicable,

		FeeFormula,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
	public enum ServiceUsage
	{
		C,

		P,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRS")]
	public enum ServiceWebLinkType
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
	public enum ServiceWebLinkType1
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
	public enum ServiceWebLinkType10
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
	public enum ServiceWebLinkType11
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
	public enum ServiceWebLinkType12
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public enum ServiceWebLinkType13
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
	public enum ServiceWebLinkType14
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketExchangeRQ")]
	public enum ServiceWebLinkType15
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketImageRS")]
	public enum ServiceWebLinkType16
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
	public enum ServiceWebLinkType17
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRQ")]
	public enum ServiceWebLinkType18
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundRS")]
	public enum ServiceWebLinkType19
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRQ")]
	public enum ServiceWebLinkType2
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketRefundVoidRS")]
	public enum ServiceWebLinkType20
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketVoidRS")]
	public enum ServiceWebLinkType21
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
	public enum ServiceWebLinkType3
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDVoidRS")]
	public enum ServiceWebLinkType4
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/FlightPriceRS")]
	public enum ServiceWebLinkType5
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServiceWebLinkType6
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServiceWebLinkType7
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServiceWebLinkType8
	{
		I,

		V,

		C,

		R,

		D,

		T,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
	public enum ServiceWebLinkType9
	{
		I,

		V,

		C,

		R,

		D,

		T,

		TC,

		SI,

		SV,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServicesGroupServiceCanUnbundle
	{
		Y,

		N,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServicesGroupServiceCanUnbundle1
	{
		Y,

		N,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServicesGroupServiceCommissionType
	{
		P,

		A,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServicesGroupServiceInstantPurchase
	{
		CC,

		AP,

		PP,

		N,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDExternalIssueRQ")]
	public enum ServicesGroupServiceMethod
	{
		F,

		EA,

		MA,

		ES,

		MS,

		D,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/MIRDownloadRS")]
	public enum ServicesGroupServiceMethod1
	{
		F,

		EA,

		MA,

		ES,

		MS,

		D,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServicesGroupServiceMethod2
	{
		F,

		EA,

		MA,

		ES,

		MS,

		D,

		C,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServicesGroupServiceMethod3
	{
		F,

		EA,

		MA,

		ES,

		MS,

		D,

		C,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServicesGroupServiceOperationAdjustmentType
	{
		Premium,

		Discount,

		Round,

		PriceCap,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServicesGroupServiceOperationAdjustmentType1
	{
		Premium,

		Discount,

		Round,

		PriceCap,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServicesGroupServiceOperationConvertedType
	{
		Premium,

		Discount,

		Round,

		PriceCap,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServicesGroupServiceOperationConvertedType1
	{
		Premium,

		Discount,

		Round,

		PriceCap,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRViewRS")]
	public enum ServicesGroupServiceRedemptionRedeemOfferUnitsEventType
	{
		ENR,

		ANN,

		REV,

		ADM,
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRSplitRS")]
	public enum ServicesGroupServiceRedemptionRedeemOfferUnitsEventType1
	{
		ENR,

		ANN,

		REV,

		ADM,
	}
}
