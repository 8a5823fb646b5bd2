using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class TVLSegment {
        
        /// <remarks/>
        public string ElementNumber;
        
        /// <remarks/>
        public string VendorCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceBeginDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceBeginDateSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceEndDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceEndDateSpecified;
        
        /// <remarks/>
        public string ActionCode;

        /// <remarks/>
        public NumberInParty NumberInParty;
        
        /// <remarks/>
        public string NumberOfSeats;
        
        /// <remarks/>
        public string NameOfTraveler;
        
        /// <remarks/>
        public FlightNumber50 FlightNumber;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
        
        /// <remarks/>
        public string ClassOfService;
        
        /// <remarks/>
        public Cabin12 Cabin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CabinSpecified;
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public string OriginCityCode;
        
        /// <remarks/>
        public string DestinationCityCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified;
        
        /// <remarks/>
        public string DepartureTime;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ArrivalDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified;
        
        /// <remarks/>
        public string ArrivalTime;
        
        /// <remarks/>
        public string StartTime;
        
        /// <remarks/>
        public string EndTime;
        
        /// <remarks/>
        public DropOff1 DropOff;
        
        /// <remarks/>
        public PickUp1 PickUp;
        
        /// <remarks/>
        public string CarType;
        
        /// <remarks/>
        public string ShipName;
        
        /// <remarks/>
        public string DeckName;
        
        /// <remarks/>
        public string DeparturePoint;
        
        /// <remarks/>
        public string ArrivalPoint;
        
        /// <remarks/>
        public string TourCode;
        
        /// <remarks/>
        public string TourName;
        
        /// <remarks/>
        public string GroundTransportation;
        
        /// <remarks/>
        public string PropertyCode;
        
        /// <remarks/>
        public string PropertyName;
        
        /// <remarks/>
        public string LocationInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfPersons;
        
        /// <remarks/>
        public string RatePlan;
        
        /// <remarks/>
        public string RateDescription;
        
        /// <remarks/>
        public string RoomDescription;
        
        /// <remarks/>
        public string ConfirmationNumber;
        
        /// <remarks/>
        public string CancellationNumber;
        
        /// <remarks/>
        public string DocumentationNumber;
        
        /// <remarks/>
        public string Meals;
        
        /// <remarks/>
        public RoomOptions1 RoomOptions;
        
        /// <remarks/>
        public OtherInformation OtherInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class OtherInformation {
        
        /// <remarks/>
        public string BookingSource;
        
        /// <remarks/>
        public string AgentName;
        
        /// <remarks/>
        public string BranchCode;
        
        /// <remarks/>
        public AssociateInformation AssociateInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CorporateDiscountNumber;
        
        /// <remarks/>
        public string CustomerID;
        
        /// <remarks/>
        public string Department;
        
        /// <remarks/>
        public FrequentFlyer FrequentFlyer;
        
        /// <remarks/>
        public FrequentGuest FrequentGuest;
        
        /// <remarks/>
        public RateInformation RateInformation;
        
        /// <remarks/>
        public ExtraFees ExtraFees;
        
        /// <remarks/>
        public DepositInfo DepositInfo;
        
        /// <remarks/>
        public InsuranceInfo InsuranceInfo;
        
        /// <remarks/>
        public Commission3 Commission;
        
        /// <remarks/>
        public ItemCost ItemCost;
        
        /// <remarks/>
        public Due Due;
        
        /// <remarks/>
        public Credit Credit;
        
        /// <remarks/>
        public FinalPayment FinalPayment;
        
        /// <remarks/>
        public string VendorText;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        public WOW WOW;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class AssociateInformation {
        
        /// <remarks/>
        public string Type;
        
        /// <remarks/>
        public string AssociateName;
        
        /// <remarks/>
        public string AddressText;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FrequentFlyer {
        
        /// <remarks/>
        public string FFCode;
        
        /// <remarks/>
        public string FFNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class FrequentGuest {
        
        /// <remarks/>
        public string FGCode;
        
        /// <remarks/>
        public string FGNumber;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExtraFees {
        
        /// <remarks/>
        public ExtraCribInfo ExtraCribInfo;
        
        /// <remarks/>
        public ExtraAdultInfo ExtraAdultInfo;
        
        /// <remarks/>
        public ExtraChildInfo ExtraChildInfo;
        
        /// <remarks/>
        public RollawayAdultInfo RollawayAdultInfo;
        
        /// <remarks/>
        public RollawayChildInfo RollawayChildInfo;
        
        /// <remarks/>
        public PenaltyInfo PenaltyInfo;
        
        /// <remarks/>
        public RevisionFee RevisionFee;
        
        /// <remarks/>
        public MealsInfo MealsInfo;
        
        /// <remarks/>
        public BaggageInsurance BaggageInsurance;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExtraCribInfo {
        
        /// <remarks/>
        public string Amount;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExtraAdultInfo {
        
        /// <remarks/>
        public string Amount;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class ExtraChildInfo {
        
        /// <remarks/>
        public string Amount;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=false)]
    public partial class RollawayAdultInfo {
        
        /// <remarks/>
        public string Amount;
        
        /// <remarks/>
        public CurrencyCode50 CurrencyCode;
    }
}
