using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketEMDVoidRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public enum DifferentialTypeCode87 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public enum DifferentialTypeCode88 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketExchangeRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRS")]
	public enum DifferentialTypeCode89 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/CCValidationRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/CCValidationRS")]
	public enum DifferentialTypeCode9 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketImageRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRQ")]
	public enum DifferentialTypeCode90 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
	public enum DifferentialTypeCode91 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
	public enum DifferentialTypeCode92 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketIssueRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	public enum DifferentialTypeCode93 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
	public enum DifferentialTypeCode94 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
	public enum DifferentialTypeCode95 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketRefundVoidRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRQ")]
	public enum DifferentialTypeCode96 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	public enum DifferentialTypeCode97 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketVoidRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRQ")]
	public enum DifferentialTypeCode98 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DifferentialTypeCode", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
	public enum DifferentialTypeCode99 
	{
		AddCol,
		AddColAndRefund,
		AddColAndResidual,
		EvenExchange,
		Refund,
		Residual,
		Reusable,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
	public enum DisclosureCodeType 
	{
		D,
		N,
		Y,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(TypeName="DisclosureCodeType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
	public enum DisclosureCodeType1 
	{
		D,
		N,
		Y,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
	public enum DiscountType 
	{
		P,
		A,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public enum DiscountType1 
	{
		P,
		A,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
	public enum DiscountValueTaxes 
	{
		[XmlEnum("After taxes")]
		Aftertaxes,
		[XmlEnum("Before taxes")]
		Beforetaxes,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRQ")]
	public enum DiscountValueValueType 
	{
		A,
		P,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
	public enum DisplayOBFees 
	{
		Y,
		N,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
	public enum DistanceUnit 
	{
		M,
		K,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DistanceUnit", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public enum DistanceUnit1 
	{
		M,
		K,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(Namespace="http://eltatra.com/flx/ServicePriceRQ")]
	public enum DistanceUnitType 
	{
		K,
		M,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(TypeName="DistanceUnitType", Namespace="http://eltatra.com/flx/ServicePriceRS")]
	public enum DistanceUnitType1 
	{
		K,
		M,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot(Namespace="http://eltatra.com/flx/ProfileInsertRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileInsertRQ")]
	public enum DocType 
	{
		PP,
		VI,
		ID,
		DL,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DocType", Namespace="http://eltatra.com/flx/ProfileReplaceRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileReplaceRQ")]
	public enum DocType1 
	{
		PP,
		VI,
		ID,
		DL,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DocType", Namespace="http://eltatra.com/flx/ProfileViewRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ProfileViewRS")]
	public enum DocType2 
	{
		PP,
		VI,
		ID,
		DL,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
	public enum DocumentInvoiceRemarkType 
	{
		A,
		C,
		H,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public enum DocumentInvoiceRemarkType1 
	{
		A,
		C,
		H,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public enum DocumentInvoiceRemarkType2 
	{
		A,
		C,
		H,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public enum DocumentIssueTypeTicketNumberType 
	{
		P,
		E,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/DocumentListRQ")]
	public enum DocumentListRQSearchParametersDocParametersFCICode 
	{
		[XmlEnum("0")]
		Item0,
		[XmlEnum("1")]
		Item1,
		[XmlEnum("2")]
		Item2,
		[XmlEnum("3")]
		Item3,
		[XmlEnum("4")]
		Item4,
		[XmlEnum("5")]
		Item5,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
	public enum DuePaidTextIndicator 
	{
		D,
		P,
		T,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public enum DuePaidTextIndicator1 
	{
		D,
		P,
		T,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public enum DuePaidTextIndicator2 
	{
		D,
		P,
		T,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
	public enum DuePaidTextType 
	{
		AS,
		AX,
		AT,
		AH,
		AC,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DuePaidTextType", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
	public enum DuePaidTextType1 
	{
		AS,
		AX,
		AT,
		AH,
		AC,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlRoot("DuePaidTextType", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
	public enum DuePaidTextType2 
	{
		AS,
		AX,
		AT,
		AH,
		AC,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	public enum EMDCouponCouponStatus 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
	public enum EMDCouponCouponStatus1 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
		// the names below are used by callers in this tree
		@null = 18,
		CheckedIn = 19,
		Ticketed = 20,
		Used = 21,
		OpenForUse = 22,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
	public enum EMDCouponCouponStatus10 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
	public enum EMDCouponCouponStatus11 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
	public enum EMDCouponCouponStatus12 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
	public enum EMDCouponCouponStatus13 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
	public enum EMDCouponCouponStatus14 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
	public enum EMDCouponCouponStatus15 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
	public enum EMDCouponCouponStatus16 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
	public enum EMDCouponCouponStatus2 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
	public enum EMDCouponCouponStatus3 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
	public enum EMDCouponCouponStatus4 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
	public enum EMDCouponCouponStatus5 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
	public enum EMDCouponCouponStatus6 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
	public enum EMDCouponCouponStatus7 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDIssueRS")]
	public enum EMDCouponCouponStatus8 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketEMDVoidRS")]
	public enum EMDCouponCouponStatus9 
	{
		A,
		C,
		E,
		F,
		G,
		I,
		L,
		N,
		O,
		P,
		R,
		S,
		T,
		U,
		V,
		X,
		Z,
		CLO,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRS")]
	public enum EMDCouponServicePriceTaxesTaxRefundable 
	{
		Y,
		N,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[Serializable()]
	[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
	public enum EMDCouponServicePriceTaxesTaxRefundable1 
	{
		Y,
		N,
	}
}
