namespace webservices.travelport {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class UniversalModifyCmd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirAdd", typeof(AirAdd))]
        [System.Xml.Serialization.XmlElementAttribute("AirDelete", typeof(AirDelete))]
        [System.Xml.Serialization.XmlElementAttribute("AirUpdate", typeof(AirUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("HotelAdd", typeof(HotelAdd))]
        [System.Xml.Serialization.XmlElementAttribute("HotelDelete", typeof(HotelDelete))]
        [System.Xml.Serialization.XmlElementAttribute("HotelUpdate", typeof(HotelUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("PassiveAdd", typeof(PassiveAdd))]
        [System.Xml.Serialization.XmlElementAttribute("PassiveDelete", typeof(PassiveDelete))]
        [System.Xml.Serialization.XmlElementAttribute("RailUpdate", typeof(RailUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("UniversalAdd", typeof(UniversalAdd))]
        [System.Xml.Serialization.XmlElementAttribute("UniversalDelete", typeof(UniversalDelete))]
        [System.Xml.Serialization.XmlElementAttribute("UniversalUpdate", typeof(UniversalUpdate))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleAdd", typeof(VehicleAdd))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleDelete", typeof(VehicleDelete))]
        [System.Xml.Serialization.XmlElementAttribute("VehicleUpdate", typeof(VehicleUpdate))]
        public object Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class AirAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirPricingInfo", typeof(AirPricingInfo), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirPricingPayment", typeof(AirPricingPayment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirPricingTicketingModifiers", typeof(AirPricingTicketingModifiers), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirSegment", typeof(AirSegment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentPricingModifiers", typeof(AirSegmentPricingModifiers), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AutoSeatAssignment", typeof(AutoSeatAssignment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("BrandInfo", typeof(BrandInfo), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("FeeInfo", typeof(FeeInfo), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("InvoluntaryChange", typeof(InvoluntaryChange), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("OptionalServicesInfo", typeof(OptionalServicesInfo), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("PocketItineraryRemark", typeof(PocketItineraryRemark), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SpecificSeatAssignment", typeof(SpecificSeatAssignment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", typeof(AccountingRemark1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CreditCardAuth", typeof(CreditCardAuth1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo", typeof(DeliveryInfo1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", typeof(GeneralRemark1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HostToken", typeof(HostToken1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Payment", typeof(Payment1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SSR", typeof(SSR1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SupplierLocator", typeof(SupplierLocator1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RestrictWaitlist;
        
        /// <remarks/>
        public AirAdd() {
            this.RestrictWaitlist = false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class AirDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class AirUpdate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirPricingAdjustment", typeof(AirPricingAdjustment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirPricingPayment", typeof(AirPricingPayment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirPricingTicketingModifiers", typeof(AirPricingTicketingModifiers), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirSegment", typeof(AirSegment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AutoSeatAssignment", typeof(AutoSeatAssignment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("OptionalServicesInfo", typeof(OptionalServicesInfo), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("PocketItineraryRemark", typeof(PocketItineraryRemark), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SpecificSeatAssignment", typeof(SpecificSeatAssignment), Namespace="http://www.travelport.com/schema/air_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AccountingRemark", typeof(AccountingRemark1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CreditCardAuth", typeof(CreditCardAuth1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("DeliveryInfo", typeof(DeliveryInfo1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GeneralRemark", typeof(GeneralRemark1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("SSR", typeof(SSR1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AirSegmentSpecialUpdate", typeof(AirSegmentSpecialUpdate))]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RestrictWaitlist;
        
        /// <remarks/>
        public AirUpdate() {
            this.RestrictWaitlist = false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class AirSegmentSpecialUpdate {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirSegment", Namespace="http://www.travelport.com/schema/air_v53_0")]
        public AirSegment Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AirSegmentSpecialUpdateAction Action;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class HotelAdd {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingSource", typeof(BookingSource1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", typeof(CorporateDiscountID1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("Guarantee", typeof(Guarantee1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyCard", typeof(LoyaltyCard1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ReservationName", typeof(ReservationName), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("ThirdPartyInformation", typeof(ThirdPartyInformation), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("TravelComplianceData", typeof(TravelComplianceData1), Namespace="http://www.travelport.com/schema/common_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("AssociatedRemark", typeof(AssociatedRemark1), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("BookingConfirmation", typeof(string), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("GuestInformation", typeof(GuestInformation), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelBedding", typeof(HotelBedding), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        [System.Xml.Serialization.XmlElementAttribute("HotelSpecialRequest", typeof(HotelSpecialRequest), Namespace="http://www.travelport.com/schema/hotel_v53_0")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTravelerRef;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/universal_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/universal_v53_0", IsNullable=false)]
    public class HotelDelete {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReservationLocatorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeElement Element;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Key;
    }
}
