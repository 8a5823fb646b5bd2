using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.travelport {

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    public partial class AuxdataEntry {
        
        public string Reason;
        
        public string Description;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Carrier {
        
        [XmlAttributeAttribute()]
        public string Code;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Provider {
        
        [XmlAttributeAttribute()]
        public string Code;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class City : Location {
        
        [XmlAttributeAttribute()]
        public string Code;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class CityOrAirport : Location {
        
        [XmlAttributeAttribute()]
        public string Code;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool PreferCity;
        
        public CityOrAirport() {
            this.PreferCity = false;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class CoordinateLocation : Location {
        
        [XmlAttributeAttribute()]
        public float latitude;
        
        [XmlAttributeAttribute()]
        public float longitude;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class RailLocation : Location {
        
        [XmlAttributeAttribute()]
        public string Code;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Credentials {
        
        [XmlAttributeAttribute()]
        public string UserId;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class SupplierLocator {
        
        [XmlElementAttribute("SegmentRef")]
        public typeGeneralReference[] SegmentRef;
        
        [XmlAttributeAttribute()]
        public string SupplierCode;
        
        [XmlAttributeAttribute()]
        public string SupplierLocatorCode;
        
        [XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [XmlAttributeAttribute()]
        public System.DateTime CreateDateTime;

        [XmlIgnore()]
        public bool CreateDateTimeSpecified;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class CreditCardAuth {
        
        [XmlAttributeAttribute()]
        public string Key;
        
        [XmlAttributeAttribute()]
        public string PaymentRef;
        
        [XmlAttributeAttribute()]
        public string TransId;
        
        [XmlAttributeAttribute()]
        public string Number;
        
        [XmlAttributeAttribute()]
        public string Amount;
        
        [XmlAttributeAttribute()]
        public string AuthCode;
        
        [XmlAttributeAttribute()]
        public string AuthResultCode;
        
        [XmlAttributeAttribute()]
        public string AVSResultCode;
        
        [XmlAttributeAttribute()]
        public string Message;
        
        [XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [XmlAttributeAttribute()]
        public string FormOfPaymentRef;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class FormOfPaymentRef {
        
        [XmlAttributeAttribute()]
        public string Key;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Distance {
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(DistanceUnits.MI)]
        public DistanceUnits Units;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string Value;
        
        [XmlAttributeAttribute()]
        public string Direction;
        
        public Distance() {
            this.Units = DistanceUnits.MI;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class MealRequest {
        
        [XmlAttributeAttribute()]
        public string Type;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Name {
        
        [XmlAttributeAttribute()]
        public string Prefix;
        
        [XmlAttributeAttribute()]
        public string First;
        
        [XmlAttributeAttribute()]
        public string Middle;
        
        [XmlAttributeAttribute()]
        public string Last;
        
        [XmlAttributeAttribute()]
        public string Suffix;
        
        [XmlAttributeAttribute(DataType="integer")]
        public string TravelerProfileId;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class ProviderARNKSegment {
        
        public ProviderARNKSegmentPreviousSegment PreviousSegment;
        
        public ProviderARNKSegmentNextSegment NextSegment;
        
        [XmlAttributeAttribute()]
        public string Key;
        
        [XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    public partial class ProviderARNKSegmentPreviousSegment {
        
        [XmlElementAttribute("AirSegmentRef", typeof(typeSegmentRef))]
        [XmlElementAttribute("HotelReservationRef", typeof(typeNonAirReservationRef))]
        [XmlElementAttribute("PassiveSegmentRef", typeof(typeSegmentRef))]
        [XmlElementAttribute("VehicleReservationRef", typeof(typeNonAirReservationRef))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [XmlIgnore()]
        public ItemChoiceType1 ItemElementName;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0")]
    public partial class ProviderARNKSegmentNextSegment {
        
        [XmlElementAttribute("AirSegmentRef", typeof(typeSegmentRef))]
        [XmlElementAttribute("HotelReservationRef", typeof(typeNonAirReservationRef))]
        [XmlElementAttribute("PassiveSegmentRef", typeof(typeSegmentRef))]
        [XmlElementAttribute("VehicleReservationRef", typeof(typeNonAirReservationRef))]
        [XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        [XmlIgnore()]
        public ItemChoiceType2 ItemElementName;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class SegmentRemark {
        
        [XmlAttributeAttribute()]
        public string Key;
        
        [XmlTextAttribute()]
        public string Value;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class RefundRemark {
        
        public string RemarkData;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class HostToken {
        
        [XmlAttributeAttribute()]
        public string Host;
        
        [XmlAttributeAttribute()]
        public string Key;
        
        [XmlAttributeAttribute()]
        public typeElementStatus ElStat;

        [XmlIgnore()]
        public bool ElStatSpecified;
        
        [XmlAttributeAttribute()]
        public bool KeyOverride;

        [XmlIgnore()]
        public bool KeyOverrideSpecified;
        
        [XmlTextAttribute()]
        public string Value;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class HostTokenList {
        
        [XmlElementAttribute("HostToken")]
        public HostToken[] HostToken;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class AccountCode {
        
        [XmlAttributeAttribute()]
        public string Code;
        
        [XmlAttributeAttribute()]
        public string ProviderCode;
        
        [XmlAttributeAttribute()]
        public string SupplierCode;
        
        [XmlAttributeAttribute()]
        public string Type;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class AirSearchParameters {
        
        [XmlAttributeAttribute()]
        public bool NoAdvancePurchase;

        [XmlIgnore()]
        public bool NoAdvancePurchaseSpecified;
        
        [XmlAttributeAttribute()]
        public bool RefundableFares;

        [XmlIgnore()]
        public bool RefundableFaresSpecified;
        
        [XmlAttributeAttribute()]
        public bool NonPenaltyFares;

        [XmlIgnore()]
        public bool NonPenaltyFaresSpecified;
        
        [XmlAttributeAttribute()]
        public bool UnRestrictedFares;

        [XmlIgnore()]
        public bool UnRestrictedFaresSpecified;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class ActionStatus {
        
        public Remark Remark;
        
        [XmlAttributeAttribute()]
        public ActionStatusType Type;
        
        [XmlAttributeAttribute()]
        public string TicketDate;
        
        [XmlAttributeAttribute()]
        public string Key;
        
        [XmlAttributeAttribute()]
        public string ProviderReservationInfoRef;
        
        [XmlAttributeAttribute()]
        public string QueueCategory;
        
        [XmlAttributeAttribute()]
        public string AirportCode;
        
        [XmlAttributeAttribute()]
        public string ProviderCode;
        
        [XmlAttributeAttribute()]
        public string SupplierCode;

        [XmlAttributeAttribute()]
        public string PseudoCityCode;

        [XmlAttributeAttribute()]
        public string AccountCode;

        [XmlAttributeAttribute()]
        public typeElementStatus ElStat;

        [XmlIgnore()]
        public bool ElStatSpecified;

        [XmlAttributeAttribute()]
        public bool KeyOverride;

        [XmlIgnore()]
        public bool KeyOverrideSpecified;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Endorsement {
        
        [XmlAttributeAttribute()]
        public string Value;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Penalty {
        
        [XmlAttributeAttribute()]
        public bool CancelRefund;

        [XmlIgnore()]
        public bool CancelRefundSpecified;
        
        [XmlAttributeAttribute()]
        public bool NonRefundable;

        [XmlIgnore()]
        public bool NonRefundableSpecified;
        
        [XmlAttributeAttribute()]
        public bool NonExchangeable;

        [XmlIgnore()]
        public bool NonExchangeableSpecified;
        
        [XmlAttributeAttribute()]
        public bool CancelationPenalty;

        [XmlIgnore()]
        public bool CancelationPenaltySpecified;
        
        [XmlAttributeAttribute()]
        public bool ReissuePenalty;

        [XmlIgnore()]
        public bool ReissuePenaltySpecified;
        
        [XmlAttributeAttribute()]
        public bool NonReissuePenalty;

        [XmlIgnore()]
        public bool NonReissuePenaltySpecified;
        
        [XmlAttributeAttribute()]
        public bool TicketRefundPenalty;

        [XmlIgnore()]
        public bool TicketRefundPenaltySpecified;
        
        [XmlAttributeAttribute()]
        public bool ChargeApplicable;

        [XmlIgnore()]
        public bool ChargeApplicableSpecified;
        
        [XmlAttributeAttribute()]
        public bool ChargePortion;

        [XmlIgnore()]
        public bool ChargePortionSpecified;

        [XmlAttributeAttribute()]
        public string PenaltyAmount;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class Restriction {
        
        [XmlAttributeAttribute()]
        public string Operation;
        
        [XmlAttributeAttribute()]
        public string Reason;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class ServiceData {
        
        [XmlArrayItemAttribute("SeatAttribute", IsNullable=false)]
        public SeatAttribute[] SeatAttributes;
        
        public CabinClass CabinClass;
        
        [XmlElementAttribute("SSRRef")]
        public typeKeyBasedReference[] SSRRef;
        
        [XmlAttributeAttribute()]
        public string Data;
        
        [XmlAttributeAttribute()]
        public string AirSegmentRef;
        
        [XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        [XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool StopOver;
        
        [XmlAttributeAttribute()]
        public string TravelerType;
        
        [XmlAttributeAttribute()]
        public string EMDSummaryRef;
        
        [XmlAttributeAttribute()]
        public string EMDCouponRef;
        
        public ServiceData() {
            this.StopOver = false;
        }
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class SeatAttribute {
        
        [XmlAttributeAttribute()]
        public string Value;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class CabinClass {
        
        [XmlAttributeAttribute()]
        public string Type;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(Namespace="http://www.travelport.com/schema/common_v32_0")]
    public partial class typeKeyBasedReference {
        
        [XmlAttributeAttribute()]
        public string Key;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class ServiceInfo {
        
        [XmlElementAttribute("Description")]
        public string[] Description;
        
        [XmlElementAttribute("MediaItem")]
        public MediaItem[] MediaItem;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class MediaItem {
        
        [XmlAttributeAttribute()]
        public string caption;
        
        [XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string height;
        
        [XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string width;
        
        [XmlAttributeAttribute()]
        public string type;
        
        [XmlAttributeAttribute(DataType="anyURI")]
        public string url;
        
        [XmlAttributeAttribute(DataType="anyURI")]
        public string icon;

        [XmlAttributeAttribute()]
        public string sizeCode;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class TravelerType {
        
        [XmlAttributeAttribute()]
        public string Code;
    }

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0"), 
     System.SerializableAttribute(), 
     System.Diagnostics.DebuggerStepThroughAttribute(), 
     System.ComponentModel.DesignerCategoryAttribute("code"), 
     XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v32_0"), 
     XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v32_0", IsNullable=false)]
    public partial class PaymentRef {
        
        [XmlAttributeAttribute()]
        public string Key;
    }
}
