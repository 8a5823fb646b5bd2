using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using SoapWebServices.Telvonia.JallaNex;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("LandSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class LandSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string VendorCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ServiceDate;
        
        public string OriginCityCode;
        
        public string DestinationCityCode;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("BusSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class BusSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string VendorCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string OriginCityCode;
        
        public string DestinationCityCode;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        public string DeparturePoint;
        
        public string DepartureTime;
        
        public string ArrivalPoint;
        
        public string ArrivalTime;
        
        public string BusName;
        
        public string ServiceInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RailSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RailSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string VendorCode;
        
        public string VendorName;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TrainNumber;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string OriginCityCode;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string OriginCityName;
        
        public string DestinationCityCode;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DestinationCityName;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        public string DeparturePoint;
        
        public string DepartureTime;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalPoint;
        
        public string ArrivalTime;
        
        public string RailName;
        
        public string ServiceInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeaSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class SeaSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string VendorCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string OriginCityCode;
        
        public string DestinationCityCode;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        public string DeparturePoint;
        
        public string DepartureTime;
        
        public string ArrivalPoint;
        
        public string ArrivalTime;
        
        public string ShipName;
        
        public string ServiceInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TourSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class TourSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string VendorCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime StartDate;
        
        public string CityCode;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        public string TourName;
        
        public string TourCode;
        
        public string RoomCode;
        
        public string ServiceInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarPassiveSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class CarPassiveSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string CarVendorCode;
        
        public string CarVendorName;
        
        public string CityCode;
        
        public string ActionCode;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string NumberOfCars;
        
        public PickUpInfo2 PickUpInfo;
        
        public DropOffInfo2 DropOffInfo;
        
        public string CarType;
        
        public string CarTypeDescription;
        
        public DistanceUnit1 DistanceUnit;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DistanceUnitSpecified;
        
        [System.Xml.Serialization.XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CarPassiveSegmentRate1 Rate;
        
        public ExtraCharges1 ExtraCharges;
        
        public string BookingSource;
        
        public string ServiceInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PickUpInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PickUpInfo2 {
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string CityCode;
        
        public Category4 Category;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string Number;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("DropOffInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class DropOffInfo2 {
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
        
        public string CityCode;
        
        public Category4 Category;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string Number;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    public class CarPassiveSegmentRate1 {
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string RateAmount;
        
        public CurrencyCode58 CurrencyCode;
        
        [System.Xml.Serialization.XmlElement(DataType="positiveInteger")]
        public string MileKmRate;
        
        public string MileKmLimit;
        
        [System.Xml.Serialization.XmlAttribute()]
        public CarPassiveSegmentRateType1 Type;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool TypeSpecified;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("HotelPassiveSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class HotelPassiveSegment2 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElement("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        public string CarrierCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime CheckInDate;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime CheckOutDate;
        
        public string CityCode;
        
        public string ActionCode;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string NumberOfRooms;
        
        public string RoomType;
        
        public RoomRate2 RoomRate;
        
        public Guarantee2 Guarantee;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool GuaranteeSpecified;
        
        public HotelInformation2 HotelInformation;
        
        public string ConfirmationNumber;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RoomRate", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RoomRate2 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TVLSegment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class TVLSegment1 {
        
        public string ElementNumber;
        
        public string VendorCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ServiceBeginDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ServiceBeginDateSpecified;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ServiceEndDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ServiceEndDateSpecified;
        
        public string ActionCode;
        
        public NumberInParty1 NumberInParty;
        
        public string NumberOfSeats;
        
        public string NameOfTraveler;
        
        public FlightNumber58 FlightNumber;
        
        public CurrencyCode58 CurrencyCode;
        
        public string ClassOfService;
        
        public Cabin13 Cabin;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool CabinSpecified;
        
        public string CityCode;
        
        public string OriginCityCode;
        
        public string DestinationCityCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime DepartureDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DepartureDateSpecified;
        
        public string DepartureTime;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime ArrivalDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool ArrivalDateSpecified;
        
        public string ArrivalTime;
        
        public string StartTime;
        
        public string EndTime;
        
        public DropOff3 DropOff;
        
        public PickUp3 PickUp;
        
        public string CarType;
        
        public string ShipName;
        
        public string DeckName;
        
        public string DeparturePoint;
        
        public string ArrivalPoint;
        
        public string TourCode;
        
        public string TourName;
        
        public string GroundTransportation;
        
        public string PropertyCode;
        
        public string PropertyName;
        
        public string LocationInfo;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string NumberOfPersons;
        
        public string RatePlan;
        
        public string RateDescription;
        
        public string RoomDescription;
        
        public string ConfirmationNumber;
        
        public string CancellationNumber;
        
        public string DocumentationNumber;
        
        public string Meals;
        
        public RoomOptions3 RoomOptions;
        
        public OtherInformation2 OtherInformation;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttribute()]
        public string SourceRef;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class OtherInformation2 {
        
        public string BookingSource;
        
        public string AgentName;
        
        public string BranchCode;
        
        public AssociateInformation1 AssociateInformation;
        
        [System.Xml.Serialization.XmlElement(DataType="integer")]
        public string CorporateDiscountNumber;
        
        public string CustomerID;
        
        public string Department;
        
        public FrequentFlyer2 FrequentFlyer;
        
        public FrequentGuest2 FrequentGuest;
        
        public RateInformation1 RateInformation;
        
        public ExtraFees1 ExtraFees;
        
        public DepositInfo1 DepositInfo;
        
        public InsuranceInfo1 InsuranceInfo;
        
        public Commission5 Commission;
        
        public ItemCost1 ItemCost;
        
        public Due1 Due;
        
        public Credit1 Credit;
        
        public FinalPayment1 FinalPayment;
        
        public string VendorText;
        
        [System.Xml.Serialization.XmlElement("Text")]
        public string[] Text;
        
        public WOW1 WOW;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("AssociateInformation", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class AssociateInformation1 {
        
        public string Type;
        
        public string AssociateName;
        
        public string AddressText;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentFlyer", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class FrequentFlyer2 {
        
        public string FFCode;
        
        public string FFNumber;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentGuest", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class FrequentGuest2 {
        
        public string FGCode;
        
        public string FGNumber;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtraFees", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ExtraFees1 {
        
        public ExtraCribInfo1 ExtraCribInfo;
        
        public ExtraAdultInfo1 ExtraAdultInfo;
        
        public ExtraChildInfo1 ExtraChildInfo;
        
        public RollawayAdultInfo1 RollawayAdultInfo;
        
        public RollawayChildInfo1 RollawayChildInfo;
        
        public PenaltyInfo1 PenaltyInfo;
        
        public RevisionFee1 RevisionFee;
        
        public MealsInfo1 MealsInfo;
        
        public BaggageInsurance1 BaggageInsurance;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtraCribInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ExtraCribInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtraAdultInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ExtraAdultInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ExtraChildInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ExtraChildInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RollawayAdultInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RollawayAdultInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RollawayChildInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RollawayChildInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PenaltyInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
        
        public Taxes10 Taxes;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("RevisionFee", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class RevisionFee1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("MealsInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class MealsInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageInsurance", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class BaggageInsurance1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("DepositInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class DepositInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
        
        [System.Xml.Serialization.XmlElement(DataType="date")]
        public System.DateTime DueDate;
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool DueDateSpecified;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("InsuranceInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class InsuranceInfo1 {
        
        public PremiumInfo1 PremiumInfo;
        
        public TaxInfo1 TaxInfo;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("PremiumInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class PremiumInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxInfo", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class TaxInfo1 {
        
        public string Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
    
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("ItemCost", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class ItemCost1 {
        
        [System.Xml.Serialization.XmlElement("Amount")]
        public string[] Amount;
        
        public CurrencyCode58 CurrencyCode;
    }
}
