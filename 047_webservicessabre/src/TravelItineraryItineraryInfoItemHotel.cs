namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotel {
        
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfo BasicPropertyInfo;
        
        public TravelItineraryItineraryInfoItemHotelCustomer Customer;
        
        public string Guarantee;
        
        public TravelItineraryItineraryInfoItemHotelPOS POS;
        
        public TravelItineraryItineraryInfoItemHotelRoomRates RoomRates;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] SpecialPrefs;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public TravelItineraryItineraryInfoItemHotelTimeSpan TimeSpan;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DayOfWeekInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MergedSegmentInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberInParty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NumberOfUnits;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPast;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPastSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelBasicPropertyInfo {
        
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoAddress Address;
        
        [System.Xml.Serialization.XmlElementAttribute("CancelPenalty")]
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoCancelPenalty[] CancelPenalty;
        
        [System.Xml.Serialization.XmlElementAttribute("ConfirmationNumber")]
        public string[] ConfirmationNumber;
        
        public string DirectConnect;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactNumber", IsNullable=false)]
        public TravelItineraryItineraryInfoItemHotelBasicPropertyInfoContactNumber[] ContactNumbers;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCityName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelBasicPropertyInfoAddress {
        
        [System.Xml.Serialization.XmlElementAttribute("AddressLine")]
        public string[] AddressLine;
        
        public string CountryCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelBasicPropertyInfoContactNumber {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Fax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Phone;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelCustomer {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ID", IsNullable=false)]
        public string[] Corporate;
        
        [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
        public TravelItineraryItineraryInfoItemHotelCustomerCustLoyalty[] CustLoyalty;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Number", IsNullable=false)]
        public string[] ID;
        
        [System.Xml.Serialization.XmlElementAttribute("ReserveUnderName")]
        public string[] ReserveUnderName;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelPOS {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RequestorID", IsNullable=false)]
        public string[] Source;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesCommission {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommission;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percent;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRate {
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateAdditionalGuestAmounts AdditionalGuestAmounts;
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescripton HotelRateDescripton;
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricing HotelTotalPricing;
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateRateAccessCodeBooked RateAccessCodeBooked;
        
        public string RateAccessCodeRequested;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DCS_AuxRateCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateAdditionalGuestAmounts {
        
        [System.Xml.Serialization.XmlElementAttribute("NumCribs")]
        public string[] NumCribs;
        
        [System.Xml.Serialization.XmlElementAttribute("NumExtraPersons")]
        public string[] NumExtraPersons;
        
        [System.Xml.Serialization.XmlElementAttribute("NumRollaways")]
        public string[] NumRollaways;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescripton {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RateDescription", IsNullable=false)]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonRateDescription[] RateDescriptions;
        
        public string CancelationsPolicy;
        
        public string GuaranteePolicy;
        
        public string DespositPolicy;
        
        public string LateArrivalPolicy;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Additional", IsNullable=false)]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonAdditional[] Additionals;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonRateDescription {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelRateDescriptonAdditional {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricing {
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingTotalTax TotalTax;
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingTotalSurcharge TotalSurcharge;
        
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingApproximateTotal ApproximateTotal;
        
        [System.Xml.Serialization.XmlElementAttribute("RateChange")]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingRateChange[] RateChange;
        
        [System.Xml.Serialization.XmlElementAttribute("Disclaimer")]
        public TravelItineraryItineraryInfoItemHotelRoomRatesRateHotelTotalPricingDisclaimer[] Disclaimer;
    }
}
