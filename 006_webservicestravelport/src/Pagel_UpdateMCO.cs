namespace webservices.travelport {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("DriversLicenseRef", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class DriversLicenseRef2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountCardRef", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class DiscountCardRef2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCO", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCO3 : MCOInformation2 {
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment2[] FormOfPayment;
        
        public Endorsement2 Endorsement;
        
        public MCOExchangeInfo2 MCOExchangeInfo;
        
        public MCOFeeInfo2 MCOFeeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("MCORemark")]
        public MCORemark2[] MCORemark;
        
        public MCOPriceData2 MCOPriceData;
        
        [System.Xml.Serialization.XmlElementAttribute("StockControl")]
        public StockControl2[] StockControl;
        
        [System.Xml.Serialization.XmlElementAttribute("MCOText")]
        public MCOText2[] MCOText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MCOIssued;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime MCOIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MCOIssueDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCODocNum;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IssueReasonCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PlatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourOperator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Location;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderLocatorCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime ExpiryDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOExchangeInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCOExchangeInfo2 {
        
        public FormOfPayment2 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangedCoupon")]
        public ExchangedCoupon2[] ExchangedCoupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalTicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime OriginalTicketDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginalTicketDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATACode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangedCoupon", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class ExchangedCoupon2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CouponNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOFeeInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCOFeeInfo2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MCOFeeInfoFeeAppliesToInd2 FeeAppliesToInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeAppliesToIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCORemark", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCORemark2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AdditionalRmk;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AdditionalRmkSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOPriceData", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCOPriceData2 {
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public typeTaxInfo2[] TaxInfo;
        
        public MCOPriceDataCommission2 Commission;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOEquivalentFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOTotalAmount;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class MCOPriceDataCommission2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("StockControl", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class StockControl2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOText", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MCOText2 : typeFreeFormText2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFreeFormText", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeFreeFormText2 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MCOInformation", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class MCOInformation2 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerInfo")]
        public PassengerInfo2[] PassengerInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCONumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MCOType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class PassengerInfo2 {
        
        public Name2 Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("MetaData", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class MetaData2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("RoleInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class RoleInfo2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("TravelSegment", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class TravelSegment2 : Segment2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Origin;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Destination;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepartureTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ArrivalTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Segment", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class Segment2 {
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRemark")]
        public SegmentRemark2[] SegmentRemark;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Passive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TravelOrder;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchEvent", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class SearchEvent2 : typeTimeRange2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeEventType2 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeTimeRange", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typeTimeRange2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EarliestTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LatestTime;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchTicketing", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class SearchTicketing2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SearchTicketingTicketStatus2.Both)]
        public SearchTicketingTicketStatus2 TicketStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SearchTicketingReservationStatus2.Both)]
        public SearchTicketingReservationStatus2 ReservationStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime TicketDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketDateSpecified;
        
        public SearchTicketing2() {
            this.TicketStatus = SearchTicketingTicketStatus2.Both;
            this.ReservationStatus = SearchTicketingReservationStatus2.Both;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchPassenger", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class SearchPassenger2 : typePassengerType2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typePassengerType", Namespace="http://www.travelport.com/schema/common_v33_0")]
    public class typePassengerType2 {
        
        public Name2 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard")]
        public LoyaltyCard2[] LoyaltyCard;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountCard")]
        public DiscountCard2[] DiscountCard;
        
        public PersonalGeography2 PersonalGeography;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Age;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DOB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOBSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gender;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricePTCOnly;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricePTCOnlySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool AccompaniedPassenger;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeResidency2 ResidencyType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidencyTypeSpecified;
        
        public typePassengerType2() {
            this.AccompaniedPassenger = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("PersonalGeography", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class PersonalGeography2 {
        
        [System.Xml.Serialization.XmlElementAttribute("CityCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CountryCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvinceCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType11 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialEquipment", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class SpecialEquipment2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("LocationAddress", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class LocationAddress2 : typeStructuredAddress2 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class PointOfSale2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IATA;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingTravelerInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class BookingTravelerInfo2 {
        
        public BookingTravelerName2 BookingTravelerName;
        
        public NameRemark2 NameRemark;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DOB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOBSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Address", typeof(typeStructuredAddress2))]
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("AppliedProfile", typeof(AppliedProfile2))]
        [System.Xml.Serialization.XmlElementAttribute("CustomizedNameData", typeof(CustomizedNameData2))]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo", typeof(DeliveryInfo2))]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(Email2))]
        [System.Xml.Serialization.XmlElementAttribute("EmergencyInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", typeof(PhoneNumber2))]
        [System.Xml.Serialization.XmlElementAttribute("TravelInfo", typeof(TravelInfo2))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType23 ItemElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelerType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Gender;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingSource", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class BookingSource2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingSourceType2 Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("Guarantee", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class Guarantee2 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard2))]
        [System.Xml.Serialization.XmlElementAttribute("OtherGuaranteeInfo", typeof(OtherGuaranteeInfo2))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GuaranteeType1 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReuseFOP;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExternalReference;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reusable;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus2 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        public Guarantee2() {
            this.Reusable = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v33_0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherGuaranteeInfo", Namespace="http://www.travelport.com/schema/common_v33_0", IsNullable=false)]
    public class OtherGuaranteeInfo2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherGuaranteeInfoType2 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
