using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FareFiledIn", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FareFiledIn1 : FareFilingType1
	{
		public FareFiledIn1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FareFilingType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareFilingType1
	{
		public CurrencyAmountOptType1 BaseAmount;

		public decimal NUC_Amount;

		[XmlIgnore]
		public bool NUC_AmountSpecified;

		public string ExchangeRate;

		public string TicketBulkMask;

		public FiledFare1 FiledFare;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FiledFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FiledFare1 : FileFareType1
	{
		public FiledFare1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FileFareType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FileFareType1
	{
		public FileFareTypeFareIndicatorCode1 FareIndicatorCode;

		[XmlAttribute(DataType = "token")]
		public string refs;

		[XmlAttribute]
		public bool Cat35NetFareInd;

		[XmlIgnore]
		public bool Cat35NetFareIndSpecified;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "V172_DiscountType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class V172_DiscountType1
	{
		public DiscountAmount1 DiscountAmount;

		public int DiscountPercent;

		[XmlIgnore]
		public bool DiscountPercentSpecified;

		public string Application;

		public string Description;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FareDetail", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FareDetail1 : FareDetailType1
	{
		public FareDetail1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FareDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareDetailType1
	{
		public FareDetailTypeFareIndicatorCode1 FareIndicatorCode;

		[XmlElement("PassengerRefs")]
		public FareDetailTypePassengerRefs1[] PassengerRefs;

		public FarePriceDetailType1 Price;

		[XmlElement("FareComponent")]
		public FareComponentType2[] FareComponent;

		public FlightMileage1 FlightMileage;

		public string TourCode;

		public Remarks1 Remarks;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareDetailTypeFareIndicatorCode1
	{
		[XmlAttribute]
		public bool FiledFareInd;

		[XmlIgnore]
		public bool FiledFareIndSpecified;

		[XmlText]
		public string Value;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FarePriceDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FarePriceDetailType1 : FarePriceBaseType2
	{
		public TaxDetailType1 Taxes;

		public TaxExemption1 TaxExemption;

		[XmlElement(DataType = "date")]
		public DateTime RequestedDate;

		[XmlIgnore]
		public bool RequestedDateSpecified;

		public string Alignment;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FarePriceBaseType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlInclude(typeof(FarePriceDetailType1))]
	public class FarePriceBaseType2
	{
		public FarePriceBaseTypeTotalAmount1 TotalAmount;

		public CurrencyAmountOptType1 BaseAmount;

		public FareFiledIn1 FareFiledIn;

		[XmlArrayItem("Surcharge", IsNullable = false)]
		public FeeSurchargeType2[] Surcharges;

		[XmlElement("AwardPricing", typeof(AwardPriceUnitType1))]
		[XmlElement("CombinationPricing", typeof(CombinationPriceType1))]
		public object Item;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FarePriceBaseTypeTotalAmount1
	{
		[XmlElement("AwardPricing", typeof(AwardPricing1))]
		[XmlElement("CombinationPricing", typeof(CombinationPricing1))]
		[XmlElement("DetailCurrencyPrice", typeof(DetailCurrencyPrice1))]
		[XmlElement("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice1))]
		[XmlElement("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice1))]
		public object Item;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FareComponentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareComponentType2
	{
		public FareComponentTypeParameters1 Parameters;

		public FarePriceDetailType1 Price;

		public FareComponentTypeFareBasis1 FareBasis;

		public TicketDesig1 TicketDesig;

		public FareRules1 FareRules;

		[XmlElement(DataType = "token")]
		public string PriceClassRef;

		[XmlElement("SegmentRefs")]
		public FareComponentTypeSegmentRefs1[] SegmentRefs;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareComponentTypeFareBasis1
	{
		public FareBasisCode1 FareBasisCode;

		[XmlArrayItem("FareRulesRemark", IsNullable = false)]
		public FareRulesRemarksFareRulesRemark1[] FareRulesRemarks;

		public string FareBasisCityPair;

		public string RBD;

		public FareComponentTypeFareBasisCabinType1 CabinType;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FareBasisCode", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FareBasisCode1 : FareBasisCodeType2
	{
		public FareBasisCode1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FareBasisCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareBasisCodeType2
	{
		public string Code;

		public string Application;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FareRules", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FareRules1 : FareRulesType1
	{
		public FareRules1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FareRulesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareRulesType1
	{
		public Penalty1 Penalty;

		public CorporateFare1 CorporateFare;

		public FareRulesTypeAdvanceStay1 AdvanceStay;

		public FareRulesTypeTicketing2 Ticketing;

		public Remarks1 Remarks;

		[XmlAttribute(DataType = "token")]
		public string refs;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("CorporateFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class CorporateFare1 : KeyObjectBaseType1
	{
		public CorporateFareCompanyIndex1 CompanyIndex;

		[XmlElement("Account", typeof(CorporateFareAccount1))]
		[XmlElement("Contract", typeof(CorporateFareContract1))]
		public object Item;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("AdvancePurchase", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class AdvancePurchase1
	{
		[XmlAttribute]
		public string Context;

		[XmlText(DataType = "duration")]
		public string Value;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("AdvanceTicketing", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class AdvanceTicketing1
	{
		public AdvanceTicketingAdvanceReservation1 AdvanceReservation;

		public AdvanceTicketingAdvanceDeparture1 AdvanceDeparture;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("MinimumStay", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class MinimumStay1
	{
		[XmlElement("DayOfWeek", typeof(string), DataType = "positiveInteger")]
		[XmlElement("DayQuantity", typeof(MinimumStayDayQuantity1))]
		public object Item;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("MaximumStay", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class MaximumStay1
	{
		[XmlElement("DayOfWeek", typeof(string), DataType = "positiveInteger")]
		[XmlElement("DayQuantity", typeof(MaximumStayDayQuantity1))]
		public object Item;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareRulesTypeTicketing2
	{
		public bool TicketlessInd;

		[XmlIgnore]
		public bool TicketlessIndSpecified;

		public string InstantPurchase;

		[XmlArrayItem("Endorsement", IsNullable = false)]
		public string[] Endorsements;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FareComponentTypeSegmentRefs1
	{
		[XmlAttribute]
		public string ON_Point;

		[XmlAttribute]
		public string OFF_Point;

		[XmlText(DataType = "token")]
		public string Value;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("FlightMileage", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class FlightMileage1 : FlightMileageType1
	{
		public FlightMileage1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "FlightMileageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class FlightMileageType1
	{
		[XmlElement(DataType = "positiveInteger")]
		public string Value;

		public string Application;
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	[XmlRoot("AltSeatOffer", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1", IsNullable = false)]
	public class AltSeatOffer1 : AltSeatV172_OfferType1
	{
		public AltSeatOffer1()
		{
		}
	}

	[Serializable]
	[GeneratedCode("wsdl4core", "1.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "AltSeatV172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
	public class AltSeatV172_OfferType1 : SeatOfferCoreType1
	{
		public MultiAssociationType1 Associations;
	}
}
