using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace webservices.amadeus
{
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "FareBasisCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "FareBasisCodeType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class FareBasisCodeType8 {

		public string Code;

		public string Application;

		[XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "FareRules", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class FareRules7 : FareRulesType7 {
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "FareRulesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "FareRulesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class FareRulesType7 {

		public Penalty7 Penalty;

		public CorporateFare7 CorporateFare;

		public FareRulesTypeAdvanceStay7 AdvanceStay;

		public FareRulesTypeTicketing14 Ticketing;

		public Remarks7 Remarks;

		[XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "CorporateFare", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class CorporateFare7 : KeyObjectBaseType7 {

		public CorporateFareCompanyIndex7 CompanyIndex;

		[XmlElementAttribute("Account", typeof(CorporateFareAccount7))]
		[XmlElementAttribute("Contract", typeof(CorporateFareContract7))]
		public object Item;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "AdvancePurchase", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class AdvancePurchase7 {

		[XmlAttributeAttribute()]
		public string Context;

		[XmlTextAttribute(DataType = "duration")]
		public string Value;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "AdvanceTicketing", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class AdvanceTicketing7 {

		public AdvanceTicketingAdvanceReservation7 AdvanceReservation;

		public AdvanceTicketingAdvanceDeparture7 AdvanceDeparture;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "MinimumStay", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class MinimumStay7 {

		[XmlElementAttribute("DayOfWeek", typeof(string), DataType = "positiveInteger")]
		[XmlElementAttribute("DayQuantity", typeof(MinimumStayDayQuantity7))]
		public object Item;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "MaximumStay", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class MaximumStay7 {

		[XmlElementAttribute("DayOfWeek", typeof(string), DataType = "positiveInteger")]
		[XmlElementAttribute("DayQuantity", typeof(MaximumStayDayQuantity7))]
		public object Item;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	public class FareRulesTypeTicketing14 {

		public bool TicketlessInd;

		[XmlIgnoreAttribute()]
		public bool TicketlessIndSpecified;

		public string InstantPurchase;

		[XmlArrayItemAttribute("Endorsement", IsNullable = false)]
		public string[] Endorsements;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	public class FareComponentTypeSegmentRefs7 {

		[XmlAttributeAttribute()]
		public string ON_Point;

		[XmlAttributeAttribute()]
		public string OFF_Point;

		[XmlTextAttribute(DataType = "token")]
		public string Value;
	}
	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "FlightMileage", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class FlightMileage7 : FlightMileageType7 {
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "FlightMileageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "FlightMileageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class FlightMileageType7 {

		public long Value;

		public string Application;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "AltSeatOffer", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = false)]
	public class AltSeatOffer7 : AltSeatV172_OfferType7 {
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "AltSeatV172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "AltSeatV172_OfferType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class AltSeatV172_OfferType7 : SeatOfferCoreType7 {

		public MultiAssociationType7 Associations;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatOfferCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatOfferCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	[XmlIncludeAttribute(typeof(AltSeatV172_OfferType7))]
	public class SeatOfferCoreType7 : SeatDetailType7 {

		public SeatOfferCoreTypeOfferPrice7 OfferPrice;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	public class SeatOfferCoreTypeOfferPrice7 {

		[XmlElementAttribute("AwardPricing", typeof(AwardPricing7))]
		[XmlElementAttribute("CombinationPricing", typeof(CombinationPricing7))]
		[XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice7))]
		[XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice7))]
		[XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice7))]
		public object Item;
	}


	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatDetailType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	[XmlIncludeAttribute(typeof(SeatOfferCoreType7))]
	[XmlIncludeAttribute(typeof(AltSeatV172_OfferType7))]
	public class SeatDetailType7 : SeatCoreType7 {

		public SeatCharacteristicType7 Details;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatCharacteristicType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatCharacteristicType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class SeatCharacteristicType7 {
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	[XmlIncludeAttribute(typeof(SeatDetailType7))]
	[XmlIncludeAttribute(typeof(SeatOfferCoreType7))]
	[XmlIncludeAttribute(typeof(AltSeatV172_OfferType7))]
	public class SeatCoreType7 {

		public SeatLocationType8 Location;

		[XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatLocationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class SeatLocationType8 {

		public string Column;

		public SeatLocationTypeRow7 Row;

		[XmlArrayItemAttribute("Characteristic", IsNullable = false)]
		public SeatLocationTypeCharacteristic7[] Characteristics;

		public Associations7 Associations;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatMapRowNbrType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatMapRowNbrType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class SeatMapRowNbrType7 {

		[XmlTextAttribute()]
		public string Value;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatDataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatDataType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class SeatDataType7 {

		[XmlArrayItemAttribute("Description", IsNullable = false)]
		public Description7[] Descriptions;

		public SizeUnitSimpleType7 UOM;

		[XmlIgnoreAttribute()]
		public bool UOMSpecified;

		[XmlElementAttribute("Keywords", typeof(SeatDataTypeKeywords7))]
		[XmlElementAttribute("SeatPitchLow", typeof(decimal))]
		[XmlElementAttribute("SeatWidthLow", typeof(decimal))]
		[XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items;

		[XmlElementAttribute("ItemsElementName")]
		[XmlIgnoreAttribute()]
		public ItemsChoiceType73[] ItemsElementName;

		public SeatDataTypeMarketing7 Marketing;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "SeatMapMessageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "SeatMapMessageType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class SeatMapMessageType7 {

		[XmlElementAttribute("Images")]
		public SeatMapMessageTypeImages7[] Images;

		[XmlElementAttribute("Links")]
		public SeatMapMessageTypeLinks7[] Links;

		public Remarks7 Remarks;

		[XmlAttributeAttribute(DataType = "token")]
		public string refs;
	}

	[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
	[SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(TypeName = "CabinCameraPosType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
	[XmlRootAttribute(ElementName = "CabinCameraPosType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
	public class CabinCameraPosType7 {

		public CabinCameraPosTypeRow7 Row;

		public CabinCameraPosTypeColumn7 Column;
	}
}
