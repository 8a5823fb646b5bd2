using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelRateDetail {
        
        
        /// <remarks/>
        [XmlElement("PolicyCodesList")]
        public typePolicyCodesList PolicyCodesList;
        
        /// <remarks/>
        [XmlElement("RoomRateDescription")]
        public typeHotelRateDescription[] RoomRateDescription;
        
        /// <remarks/>
        [XmlElement("HotelRateByDate")]
        public HotelRateByDate[] HotelRateByDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CorporateDiscountID", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public CorporateDiscountID1[] CorporateDiscountID;
        
        /// <remarks/>
        [XmlElement("AcceptedPayment")]
        public AcceptedPayment[] AcceptedPayment;
        
        /// <remarks/>
        [XmlElement("Commission")]
        public Commission2 Commission;
        
        /// <remarks/>
        [XmlElement("RateMatchIndicator")]
        public RateMatchIndicator[] RateMatchIndicator;
        
        /// <remarks/>
        [XmlArrayItem("Tax", IsNullable=false)]
        public Tax1[] TaxDetails;
        
        /// <remarks/>
        [XmlElement("CancelInfo")]
        public CancelInfo CancelInfo;
        
        /// <remarks/>
        [XmlElement("GuaranteeInfo")]
        public GuaranteeInfo GuaranteeInfo;
        
        /// <remarks/>
        [XmlElement("SupplementalRateInfo")]
        public string SupplementalRateInfo;
        
        /// <remarks/>
        [XmlElement("RoomCapacity")]
        public HotelRateDetailRoomCapacity RoomCapacity;
        
        /// <remarks/>
        [XmlElement("ExtraCharges")]
        public HotelRateDetailExtraCharges ExtraCharges;
        
        /// <remarks/>
        [XmlElement("Inclusions")]
        public HotelRateDetailInclusions Inclusions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingTravelerRef", Namespace="http://www.travelport.com/schema/common_v53_0")]
        public BookingTravelerRef1[] BookingTravelerRef;
        
        /// <remarks/>
        [XmlAttribute()]
        public string RatePlanType;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Base;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Tax;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Total;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Surcharge;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateBase;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateTax;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateTotal;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateSurcharge;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool RateGuaranteed;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool RateGuaranteedSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool ApproximateRateGuaranteed;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool ApproximateRateGuaranteedSpecified;
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string RateCategory;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Key;
        
        /// <remarks/>
        [XmlAttribute()]
        public string RateSupplier;
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string BookableQuantity;
        
        /// <remarks/>
        [XmlAttribute()]
        public string RateOfferId;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool InPolicy;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool InPolicySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary RateChangeIndicator;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool RateChangeIndicatorSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary ExtraFeesIncluded;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool ExtraFeesIncludedSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class typePolicyCodesList {
        
        /// <remarks/>
        [XmlElement("PolicyCode")]
        public string[] PolicyCode;
        
        /// <remarks/>
        [XmlElement("MinPolicyCode")]
        public string[] MinPolicyCode;
        
        /// <remarks/>
        [XmlElement("MaxPolicyCode")]
        public string[] MaxPolicyCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=true)]
    public class typeHotelRateDescription {
        
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Name;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelRateByDate {
        
        /// <remarks/>
        [XmlAttribute()]
        public string EffectiveDate;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ExpireDate;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Base;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Tax;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Total;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Surcharge;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateBase;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateTotal;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Contents;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class AcceptedPayment {
        
        /// <remarks/>
        [XmlAttribute()]
        public string PaymentCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Commission", Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class Commission2 {
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary Indicator;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool IndicatorSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Percent;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CommissionAmount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproxCommissionAmount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CommissionOnSurcharges;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproxCommissionOnSurcharges;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class RateMatchIndicator {
        
        /// <remarks/>
        [XmlAttribute()]
        public RateMatchIndicatorType Type;
        
        /// <remarks/>
        [XmlAttribute()]
        public RateMatchIndicatorStatus Status;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Tax", Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class Tax1 {
        
        /// <remarks/>
        [XmlElement("Amount", typeof(string))]
        [XmlElement("Percentage", typeof(float))]
        public object Item;
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string Code;
        
        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime EffectiveDate;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool EffectiveDateSpecified;
        
        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime ExpirationDate;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool ExpirationDateSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Term;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CollectionFreq;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class CancelInfo {
        
        /// <remarks/>
        [XmlElement("CancellationPolicy")]
        public string CancellationPolicy;
        
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary NonRefundableStayIndicator;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool NonRefundableStayIndicatorSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public System.DateTime CancelDeadline;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool CancelDeadlineSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool TaxInclusive;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool TaxInclusiveSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool FeeInclusive;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FeeInclusiveSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CancelPenaltyAmount;
        
        /// <remarks/>
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string NumberOfNights;
        
        /// <remarks/>
        [XmlAttribute()]
        public float CancelPenaltyPercent;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool CancelPenaltyPercentSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CancelPenaltyPercentAppliesTo;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Method;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool Supported;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool SupportedSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string URL;
        
        /// <remarks/>
        [XmlAttribute()]
        public string OffsetTimeUnit;
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string OffsetUnitMultiplier;
        
        /// <remarks/>
        [XmlAttribute()]
        public string OffsetDropTime;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class GuaranteeInfo {
        
        /// <remarks/>
        [XmlElement("DepositAmount", typeof(DepositAmount))]
        [XmlElement("DepositNights", typeof(string), DataType="integer")]
        [XmlElement("DepositPercent", typeof(string), DataType="integer")]
        [XmlChoiceIdentifier("ItemElementName")]
        public object Item;
        
        /// <remarks/>
        [XmlIgnore()]
        public ItemChoiceType8 ItemElementName;
        
        /// <remarks/>
        [XmlElement("GuaranteePaymentType")]
        public GuaranteePaymentType[] GuaranteePaymentType;
        
        /// <remarks/>
        [XmlAttribute()]
        public System.DateTime AbsoluteDeadline;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool AbsoluteDeadlineSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool CredentialsRequired;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool CredentialsRequiredSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string HoldTime;
        
        /// <remarks/>
        [XmlAttribute()]
        public GuaranteeInfoGuaranteeType GuaranteeType;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool GuaranteeTypeSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string OffsetTimeUnit;
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string OffsetUnitMultiplier;
        
        /// <remarks/>
        [XmlAttribute()]
        public string OffsetDropTime;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class DepositAmount {
        
        /// <remarks/>
        [XmlAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproximateAmount;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class GuaranteePaymentType {
        
        /// <remarks/>
        [XmlAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Description;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailRoomCapacity {
        
        /// <remarks/>
        [XmlElement("Capacity", DataType="positiveInteger")]
        public string[] Capacity;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool IsPackage;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool IsPackageSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailExtraCharges {
        
        /// <remarks/>
        [XmlAttribute()]
        public string ExtraAdultAmount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ExtraChildAmount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string CribAmount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string AdultRollawayCharge;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ChildRollawayCharge;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailInclusions {
        
        /// <remarks/>
        [XmlElement("BedTypes")]
        public HotelRateDetailInclusionsBedTypes[] BedTypes;
        
        /// <remarks/>
        [XmlElement("MealPlans")]
        public HotelRateDetailInclusionsMealPlans MealPlans;
        
        /// <remarks/>
        [XmlElement("RoomView")]
        public RoomView RoomView;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary SmokingRoomIndicator;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool SmokingRoomIndicatorSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailInclusionsBedTypes {
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string Code;
        
        /// <remarks/>
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string Quantity;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailInclusionsMealPlans {
        
        /// <remarks/>
        [XmlElement("MealPlan")]
        public HotelRateDetailInclusionsMealPlansMealPlan[] MealPlan;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary Breakfast;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool BreakfastSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary Lunch;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool LunchSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeTrinary Dinner;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool DinnerSpecified;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelRateDetailInclusionsMealPlansMealPlan {
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string Code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class RoomView {
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string Code;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class HotelSpecialRequest {
        
        /// <remarks/>
        [XmlAttribute()]
        public string Key;
        
        /// <remarks/>
        [XmlAttribute()]
        public string HotelRateDetailRef;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("Guarantee", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class Guarantee1 {
        
        /// <remarks/>
        [XmlElement("CreditCard", typeof(CreditCard1))]
        [XmlElement("OtherGuaranteeInfo", typeof(OtherGuaranteeInfo1))]
        public object Item;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Type;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Key;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ReuseFOP;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ExternalReference;
        
        /// <remarks/>
        [XmlAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool Reusable;
        
        /// <remarks/>
        [XmlAttribute()]
        public typeElementStatus1 ElStat;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool ElStatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public bool KeyOverride;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool KeyOverrideSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string HotelRateDetailRef;
        
        public Guarantee1() {
            this.Reusable = false;
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("OtherGuaranteeInfo", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=false)]
    public class OtherGuaranteeInfo1 {
        
        /// <remarks/>
        [XmlAttribute()]
        public OtherGuaranteeInfoType1 Type;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class PromotionCode {
        
        /// <remarks/>
        [XmlAttribute()]
        public string Key;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class GuestInformation {
        
        /// <remarks/>
        [XmlElement("NumberOfAdults")]
        public NumberOfAdults NumberOfAdults;
        
        /// <remarks/>
        [XmlElement("NumberOfChildren")]
        public NumberOfChildren NumberOfChildren;
        
        /// <remarks/>
        [XmlElement("ExtraChild")]
        public GuestInformationExtraChild ExtraChild;
        
        /// <remarks/>
        [XmlAttribute()]
        public int NumberOfRooms;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool NumberOfRoomsSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string HotelRateDetailRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class NumberOfAdults {
        
        /// <remarks/>
        [XmlAttribute()]
        public int ExtraAdults;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool ExtraAdultsSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Amount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Content;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class GuestInformationExtraChild {
        
        /// <remarks/>
        [XmlAttribute()]
        public int Count;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool CountSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Content;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("AssociatedRemark", Namespace="http://www.travelport.com/schema/hotel_v53_0", IsNullable=false)]
    public class AssociatedRemark1 : typeAssociatedRemark1 {
        
        /// <remarks/>
        [XmlAttribute()]
        public string HotelRateDetailRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.travelport.com/schema/hotel_v53_0")]
    public class HotelReservationTotalReservationPrice {
        
        /// <remarks/>
        [XmlElement("RoomRateDescription")]
        public typeHotelRateDescription[] RoomRateDescription;
        
        /// <remarks/>
        [XmlAttribute()]
        public string TotalPrice;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ApproxTotalPrice;
    }
}
