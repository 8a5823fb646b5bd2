namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/vehicle_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/vehicle_v53_0", IsNullable=false)]
    public class VehicleRate {
        public SupplierRate SupplierRate;
        public typeRateVariance RateVariance;
        public typeVehicleRates ApproximateRate;
        [System.Xml.Serialization.XmlElementAttribute("VehicleCharge")]
        public typeVehicleCharge[] VehicleCharge;
        [System.Xml.Serialization.XmlElementAttribute("VehicleRateDescription")]
        public typeVehicleRateDescription[] VehicleRateDescription;
        public typeRateHostIndicator RateHostIndicator;
        public typeRateInfo HourlyLateCharge;
        public typeRateInfo DailyLateCharge;
        [System.Xml.Serialization.XmlElementAttribute("PricedEquip")]
        public PricedEquip[] PricedEquip;
        [System.Xml.Serialization.XmlArrayItemAttribute("IncludedItem", IsNullable=false)]
        public IncludedItem[] RateInclusions;
        public typeRateInfo WeeklyLateCharge;
        public string PrintText;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeRateTimePeriod RatePeriod;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatePeriodSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfPeriods;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfPeriodsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UnlimitedMileage;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnlimitedMileageSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MileageAllowance;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MileageAllowanceSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeDistance Units;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitsSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateSource;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeRateAvailability RateAvailability;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateAvailabilitySpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequiredCharges;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTrinary RequestedRateCodeApplied;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedRateCodeAppliedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeRateCategory RateCategory;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DiscountNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTrinary DiscountNumberApplied;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountNumberAppliedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string VendorCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool RateGuaranteed;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RateCodePeriod;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PromotionalCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTrinary PromotionalCodeApplied;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PromotionalCodeAppliedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TourCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTrinary TourCodeApplied;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TourCodeAppliedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeRateGuarantee RateGuaranteeType;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateGuaranteeTypeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public VehicleRateRequiredPayment RequiredPayment;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredPaymentSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DropOffChargesIncluded;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DropOffChargesIncludedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorporateRate;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorporateRateSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AdvancedBooking;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RentalRestriction;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RentalRestrictionSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FlightRestriction;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FlightRestrictionSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CardNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeTrinary CardNumberApplied;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CardNumberAppliedSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string RateQualifierInd;
        public VehicleRate() {
            this.RateGuaranteed = false;
        }
    }
}
