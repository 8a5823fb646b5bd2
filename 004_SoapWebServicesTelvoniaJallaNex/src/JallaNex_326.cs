using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.JallaNex
{

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("MinimumStay", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class MinimumStay13
	{
		[XmlElement("DayOfWeek", typeof(DayOfWeek12))]
		[XmlElement("Value", typeof(Value11))]
		public object Item { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("DayOfWeek", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class DayOfWeek12
	{
		[XmlAttribute]
		public DayOfWeekDay12 Day { get; set; }

		[XmlText(DataType = "integer")]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Value", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Value11
	{
		[XmlAttribute]
		[DefaultValue(ValueUnit11.D)]
		public ValueUnit11 Unit { get; set; }

		[XmlText(DataType = "integer")]
		public string Value { get; set; }

		public Value11()
		{
			Unit = ValueUnit11.D;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("MaximumStay", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class MaximumStay13
	{
		[XmlElement("DayOfWeek", typeof(DayOfWeek12))]
		[XmlElement("Value", typeof(Value11))]
		public object Item { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase8
	{
		[XmlAttribute]
		[DefaultValue(TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit8.D)]
		public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit8 Unit { get; set; }

		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchasePermitted8 Permitted { get; set; }

		[XmlText]
		public string Value { get; set; }

		public TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchase8()
		{
			Unit = TicketImageFareGroupTravelerGroupFareRulesFareInfoAdvancePurchaseUnit8.D;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("AdvanceTicketing", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class AdvanceTicketing13
	{
		public AdvanceReservation12 AdvanceReservation { get; set; }

		public AdvanceDeparture12 AdvanceDeparture { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("AdvanceReservation", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class AdvanceReservation12
	{
		[XmlAttribute]
		[DefaultValue(AdvanceReservationUnit12.H)]
		public AdvanceReservationUnit12 Unit { get; set; }

		[XmlAttribute]
		public AdvanceReservationPermitted12 Permitted { get; set; }

		[XmlText]
		public string Value { get; set; }

		public AdvanceReservation12()
		{
			Unit = AdvanceReservationUnit12.H;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("AdvanceDeparture", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class AdvanceDeparture12
	{
		[XmlAttribute]
		[DefaultValue(AdvanceDepartureUnit12.H)]
		public AdvanceDepartureUnit12 Unit { get; set; }

		[XmlAttribute]
		public AdvanceDeparturePermitted12 Permitted { get; set; }

		[XmlText]
		public string Value { get; set; }

		public AdvanceDeparture12()
		{
			Unit = AdvanceDepartureUnit12.H;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Penalty", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Penalty18
	{
		public TicketText12 TicketText { get; set; }

		[XmlIgnore]
		public bool TicketTextSpecified { get; set; }

		public FeeApplies15 FeeApplies { get; set; }

		public CurrencyCode86 CurrencyCode { get; set; }

		[XmlElement("Change")]
		public Change17[] Change { get; set; }

		[XmlElement("Cancel")]
		public Cancel18[] Cancel { get; set; }

		public Failure15 Failure { get; set; }

		public Replace15 Replace { get; set; }

		[XmlAttribute]
		public PenaltyTicketRefundable15 TicketRefundable { get; set; }

		[XmlIgnore]
		public bool TicketRefundableSpecified { get; set; }

		[XmlAttribute]
		public PenaltyDepositRequired15 DepositRequired { get; set; }

		[XmlIgnore]
		public bool DepositRequiredSpecified { get; set; }

		[XmlAttribute]
		public PenaltyDepositRefundable15 DepositRefundable { get; set; }

		[XmlIgnore]
		public bool DepositRefundableSpecified { get; set; }

		[XmlAttribute]
		public PenaltyReusable15 Reusable { get; set; }

		[XmlIgnore]
		public bool ReusableSpecified { get; set; }

		[XmlAttribute]
		public string Changeable { get; set; }

		[XmlAttribute]
		public string Cancelable { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("FeeApplies", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class FeeApplies15
	{
		[XmlAttribute]
		[DefaultValue(FeeAppliesFailureToConfirm15.N)]
		public FeeAppliesFailureToConfirm15 FailureToConfirm { get; set; }

		[XmlAttribute]
		[DefaultValue(FeeAppliesCancellation15.N)]
		public FeeAppliesCancellation15 Cancellation { get; set; }

		[XmlAttribute]
		[DefaultValue(FeeAppliesCarrier15.N)]
		public FeeAppliesCarrier15 Carrier { get; set; }

		[XmlAttribute]
		[DefaultValue(FeeAppliesReplaceTicket15.N)]
		public FeeAppliesReplaceTicket15 ReplaceTicket { get; set; }

		[XmlAttribute]
		[DefaultValue(FeeAppliesChangeItinerary15.N)]
		public FeeAppliesChangeItinerary15 ChangeItinerary { get; set; }

		[XmlText]
		public string Value { get; set; }

		public FeeApplies15()
		{
			FailureToConfirm = FeeAppliesFailureToConfirm15.N;
			Cancellation = FeeAppliesCancellation15.N;
			Carrier = FeeAppliesCarrier15.N;
			ReplaceTicket = FeeAppliesReplaceTicket15.N;
			ChangeItinerary = FeeAppliesChangeItinerary15.N;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Change", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Change17
	{
		[XmlElement("Amount")]
		public Amount8[] Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		public Taxes20 Taxes { get; set; }

		[XmlAttribute]
		public ChangeApplication15 Application { get; set; }

		[XmlIgnore]
		public bool ApplicationSpecified { get; set; }

		[XmlAttribute(DataType = "integer")]
		public string Total { get; set; }

		[XmlAttribute("Amount", DataType = "integer")]
		public string Amount1 { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Cancel", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Cancel18
	{
		[XmlElement("Amount")]
		public Amount8[] Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		public Taxes20 Taxes { get; set; }

		[XmlAttribute]
		public CancelApplication15 Application { get; set; }

		[XmlIgnore]
		public bool ApplicationSpecified { get; set; }

		[XmlAttribute(DataType = "integer")]
		public string Total { get; set; }

		[XmlAttribute("Amount", DataType = "integer")]
		public string Amount1 { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Failure", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Failure15
	{
		public FailureAmount11 Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		public Taxes20 Taxes { get; set; }

		[XmlAttribute(DataType = "integer")]
		public string Total { get; set; }

		[XmlAttribute("Amount", DataType = "integer")]
		public string Amount1 { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class FailureAmount11
	{
		[XmlAttribute]
		public FailureAmountUnit11 Unit { get; set; }

		[XmlIgnore]
		public bool UnitSpecified { get; set; }

		[XmlText]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("Replace", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class Replace15
	{
		public ReplaceAmount11 Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		public Taxes20 Taxes { get; set; }

		[XmlAttribute(DataType = "integer")]
		public string Total { get; set; }

		[XmlAttribute("Amount", DataType = "integer")]
		public string Amount1 { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class ReplaceAmount11
	{
		[XmlAttribute]
		public ReplaceAmountUnit11 Unit { get; set; }

		[XmlIgnore]
		public bool UnitSpecified { get; set; }

		[XmlText]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesEndorsement8
	{
		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupFareRulesEndorsementType8 Type { get; set; }

		[XmlText]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBuster8
	{
		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee8 HoldGuarantee { get; set; }

		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability8 Exchangeability { get; set; }

		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability8 Refundability { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuarantee8
	{
		[XmlElement("DateTime", typeof(TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime8))]
		[XmlElement("Hours", typeof(string), DataType = "integer")]
		[XmlElement("Minutes", typeof(string), DataType = "integer")]
		[XmlChoiceIdentifier("ItemElementName")]
		public object Item { get; set; }

		[XmlIgnore]
		public ItemChoiceType60 ItemElementName { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterHoldGuaranteeDateTime8
	{
		[XmlAttribute]
		public string Time { get; set; }

		[XmlText(DataType = "date")]
		public System.DateTime Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeability8
	{
		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount8 Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		[XmlAttribute]
		public string Allowed { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmount8
	{
		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterExchangeabilityAmountUnit8 Unit { get; set; }

		[XmlIgnore]
		public bool UnitSpecified { get; set; }

		[XmlText]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundability8
	{
		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount8 Amount { get; set; }

		[XmlElement("Text")]
		public string[] Text { get; set; }

		[XmlAttribute]
		public string Allowed { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmount8
	{
		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupFareRulesRuleBusterRefundabilityAmountUnit8 Unit { get; set; }

		[XmlIgnore]
		public bool UnitSpecified { get; set; }

		[XmlText]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("TicketByDate", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class TicketByDate19
	{
		[XmlAttribute]
		public string Time { get; set; }

		[XmlText(DataType = "date")]
		public System.DateTime Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("TIVA", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class TIVA85
	{
		[XmlAttribute]
		public string Currency { get; set; }

		[XmlText(DataType = "integer")]
		public string Value { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	public class TicketImageFareGroupTravelerGroupPricingInfo8
	{
		[XmlElement("TravelerElementNumber")]
		public TravelerElementNumber8[] TravelerElementNumber { get; set; }

		[XmlElement("FlightReferences", typeof(FlightReferences13))]
		[XmlElement("SegmentElementNumber", typeof(SegmentElementNumber14))]
		public object[] Items { get; set; }

		public Restrictions19 Restrictions { get; set; }

		public string PricingCurrency { get; set; }

		public TicketImageFareGroupTravelerGroupPricingInfoFareSelection8 FareSelection { get; set; }

		public string ValidatingCarrier { get; set; }

		public AgencyType11 AgencyType { get; set; }

		public TicketImageFareGroupTravelerGroupPricingInfoTaxExemption8 TaxExemption { get; set; }

		[XmlArrayItem("Certificate", IsNullable = false)]
		public CertificateType88[] Certificates { get; set; }

		public PrivateFares32 PrivateFares { get; set; }

		public Ownership14 Ownership { get; set; }

		public Security85 Security { get; set; }

		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupPricingInfoFareType8 FareType { get; set; }

		[XmlIgnore]
		public bool FareTypeSpecified { get; set; }

		[XmlAttribute]
		[DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoBestPricing8.N)]
		public TicketImageFareGroupTravelerGroupPricingInfoBestPricing8 BestPricing { get; set; }

		[XmlAttribute]
		public TicketImageFareGroupTravelerGroupPricingInfoCabin8 Cabin { get; set; }

		[XmlIgnore]
		public bool CabinSpecified { get; set; }

		[XmlAttribute]
		[DefaultValue(TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection8.N)]
		public TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection8 ConnectionSelection { get; set; }

		[XmlAttribute]
		public string Price { get; set; }

		[XmlAttribute]
		public string StorePrice { get; set; }

		public TicketImageFareGroupTravelerGroupPricingInfo8()
		{
			BestPricing = TicketImageFareGroupTravelerGroupPricingInfoBestPricing8.N;
			ConnectionSelection = TicketImageFareGroupTravelerGroupPricingInfoConnectionSelection8.N;
		}

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("FlightReferences", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class FlightReferences13
	{
		public string AirlineCode { get; set; }

		public FlightNumber86 FlightNumber { get; set; }

		public string ClassOfService { get; set; }

		[XmlElement(DataType = "date")]
		public System.DateTime Date { get; set; }

		public string Time { get; set; }

		public string DepartureCode { get; set; }

		public string ArrivalCode { get; set; }

		[XmlAttribute(DataType = "date")]
		public System.DateTime BookingDate { get; set; }

		[XmlAttribute]
		public string BookingTime { get; set; }

	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
	[XmlRoot("SegmentElementNumber", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
	public class SegmentElementNumber14
	{
		[XmlAttribute]
		public string Source { get; set; }

		[XmlAttribute]
		public string ONPoint { get; set; }

		[XmlAttribute]
		public string OFFPoint { get; set; }

		[XmlText(DataType = "integer")]
		public string Value { get; set; }

	}

}
