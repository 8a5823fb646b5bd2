namespace webservices.travelport {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeRemark", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class typeRemark3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCO", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCO4 : MCOInformation3 {
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment4[] FormOfPayment;

        public Endorsement3 Endorsement;
        
        public MCOExchangeInfo3 MCOExchangeInfo;
        
        public MCOFeeInfo3 MCOFeeInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("MCORemark")]
        public MCORemark3[] MCORemark;
        
        public MCOPriceData3 MCOPriceData;
        
        [System.Xml.Serialization.XmlElementAttribute("StockControl")]
        public StockControl3[] StockControl;
        
        [System.Xml.Serialization.XmlElementAttribute("MCOText")]
        public MCOText3[] MCOText;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOExchangeInfo", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCOExchangeInfo3 {
        
        public FormOfPayment4 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangedCoupon")]
        public ExchangedCoupon3[] ExchangedCoupon;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("ExchangedCoupon", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class ExchangedCoupon3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CouponNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOFeeInfo", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCOFeeInfo3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MCOFeeInfoFeeAppliesToInd3 FeeAppliesToInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeeAppliesToIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCORemark", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCORemark3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOPriceData", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCOPriceData3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TaxInfo")]
        public typeTaxInfo3[] TaxInfo;
        
        public MCOPriceDataCommission3 Commission;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class MCOPriceDataCommission3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Percentage;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("StockControl", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class StockControl3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MCOText", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MCOText3 : typeFreeFormText3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeFreeFormText", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class typeFreeFormText3 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MCOInformation", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class MCOInformation3 {
        
        [System.Xml.Serialization.XmlElementAttribute("PassengerInfo")]
        public PassengerInfo3[] PassengerInfo;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerInfo", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class PassengerInfo3 {
        
        public Name3 Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("MetaData", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class MetaData3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("RoleInfo", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class RoleInfo3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("ZENBEVIA", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class ZENBEVIA3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Carrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProviderCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("TravelSegment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class TravelSegment3 : Segment3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Segment", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class Segment3 {

        [System.Xml.Serialization.XmlElementAttribute("SegmentRemark")]
        public SegmentRemark3[] SegmentRemark;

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
        public typeElementStatus3 ElStat;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchEvent", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class SearchEvent3 : typeTimeRange3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeEventType3 Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeTimeRange", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class typeTimeRange3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EarliestTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LatestTime;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchTicketing", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class SearchTicketing3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SearchTicketingTicketStatus3.Both)]
        public SearchTicketingTicketStatus3 TicketStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(SearchTicketingReservationStatus3.Both)]
        public SearchTicketingReservationStatus3 ReservationStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime TicketDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketDateSpecified;
        
        public SearchTicketing3() {
            this.TicketStatus = SearchTicketingTicketStatus3.Both;
            this.ReservationStatus = SearchTicketingReservationStatus3.Both;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("SearchPassenger", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class SearchPassenger3 : typePassengerType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typePassengerType", Namespace="http://www.travelport.com/schema/common_v37_0")]
    public partial class typePassengerType3 {
        
        public Name3 Name;
        
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard")]
        public LoyaltyCard3[] LoyaltyCard;
        
        [System.Xml.Serialization.XmlElementAttribute("DiscountCard")]
        public DiscountCard3[] DiscountCard;
        
        public PersonalGeography3 PersonalGeography;
        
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
        public typeResidency3 ResidencyType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResidencyTypeSpecified;
        
        public typePassengerType3() {
            this.AccompaniedPassenger = false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("PersonalGeography", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class PersonalGeography3 {
        
        [System.Xml.Serialization.XmlElementAttribute("CityCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CountryCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("StateProvinceCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType17 ItemElementName;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialEquipment", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class SpecialEquipment3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElementStatus3 ElStat;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("ContinuityCheckOverride", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class ContinuityCheckOverride3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("LocationAddress", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class LocationAddress3 : typeStructuredAddress3 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class PointOfSale3 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingTravelerInfo", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class BookingTravelerInfo3 {
        
        public BookingTravelerName3 BookingTravelerName;
        
        public NameRemark3 NameRemark;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DOB;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOBSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("Address", typeof(typeStructuredAddress3))]
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("AppliedProfile", typeof(AppliedProfile3))]
        [System.Xml.Serialization.XmlElementAttribute("CustomizedNameData", typeof(CustomizedNameData3))]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo", typeof(DeliveryInfo3))]
        [System.Xml.Serialization.XmlElementAttribute("Email", typeof(Email3))]
        [System.Xml.Serialization.XmlElementAttribute("EmergencyInfo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("PhoneNumber", typeof(PhoneNumber3))]
        [System.Xml.Serialization.XmlElementAttribute("TravelInfo", typeof(TravelInfo3))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType27 ItemElementName;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("BookingSource", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class BookingSource3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingSourceType3 Type;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute("Guarantee", Namespace="http://www.travelport.com/schema/common_v37_0", IsNullable=false)]
    public partial class Guarantee3 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard4))]
        [System.Xml.Serialization.XmlElementAttribute("OtherGuaranteeInfo", typeof(OtherGuaranteeInfo3))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GuaranteeType2 Type;
        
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
        public typeElementStatus3 ElStat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ElStatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool KeyOverride;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeyOverrideSpecified;
        
        public Guarantee3() {
            this.Reusable = false;
        }
    }
}
