#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class HotelReservationType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable=false)]
        public SourceType2[] POS;
        
        [System.Xml.Serialization.XmlElementAttribute("UniqueID")]
        public UniqueID_Type2[] UniqueID;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("RoomStay", IsNullable=false)]
        public RoomStaysTypeRoomStay[] RoomStays;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", IsNullable=false)]
        public ServiceType[] Services;
        
        [System.Xml.Serialization.XmlElementAttribute("BillingInstructionCode")]
        public HotelReservationTypeBillingInstructionCode[] BillingInstructionCode;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ResGuest", IsNullable=false)]
        public ResGuestType[] ResGuests;
        
        public ResGlobalInfoType ResGlobalInfo;
        
        public WrittenConfInstType1 WrittenConfInst;
        
        public HotelReservationTypeQueue Queue;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RoomStayReservation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomStayReservationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime CreateDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CreatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime LastModifyDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastModifyDateTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LastModifierID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime PurgeDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurgeDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ForcedSellIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForcedSellIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ServiceOverrideIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ServiceOverrideIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RateOverrideIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateOverrideIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool WalkInIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WalkInIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RoomNumberLockedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RoomNumberLockedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalDeliveryMethodCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PassiveIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassiveIndicatorSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RoomStaysTypeRoomStay : RoomStayType {
        
        public ResGuestRPHsType ResGuestRPHs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Membership", IsNullable=false)]
        public MembershipTypeMembership[] Memberships;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public CommentTypeComment1[] Comments;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SpecialRequest", IsNullable=false)]
        public SpecialRequestTypeSpecialRequest1[] SpecialRequests;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceRPH", IsNullable=false)]
        public ServiceRPHsTypeServiceRPH[] ServiceRPHs;
        
        public RoomStaysTypeRoomStayReference Reference;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BookingRule", IsNullable=false)]
        public BookingRulesTypeBookingRule[] BookingRules;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string IndexNumber;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class ResGuestRPHsType {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class MembershipTypeMembership {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProgramCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BonusCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PointsEarned;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PointsEarnedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelSector;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class ServiceRPHsTypeServiceRPH {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPerRoom;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPerRoomSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RoomStaysTypeRoomStayReference : UniqueID_Type2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class BookingRulesTypeBookingRule {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AcceptableGuarantee", IsNullable=false)]
        public BookingRulesTypeBookingRuleAcceptableGuarantee[] AcceptableGuarantees;
        
        public CancelPenaltiesType CancelPenalties;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GuaranteePayment", IsNullable=false)]
        public RequiredPaymentsTypeGuaranteePayment[] RequiredPaymts;
        
        public LengthsOfStayType LengthsOfStay;
        
        public DOW_RestrictionsType DOW_Restrictions;
        
        public BookingRulesTypeBookingRuleRestrictionStatus RestrictionStatus;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Viewership", IsNullable=false)]
        public ViewershipsTypeViewership[] Viewerships;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalRule", IsNullable=false)]
        public BookingRulesTypeBookingRuleAdditionalRule[] AddtionalRules;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;
        
        public UniqueID_Type2 UniqueID;
        
        [System.Xml.Serialization.XmlElementAttribute("CheckoutCharge")]
        public BookingRulesTypeBookingRuleCheckoutCharge[] CheckoutCharge;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string URI;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long Quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string MaxAdvancedBookingOffset;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string MinAdvancedBookingOffset;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string ForceGuaranteeOffset;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string DepositWaiverOffset;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MinTotalOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinTotalOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxTotalOccupancy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxTotalOccupancySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AbsoluteDropTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GenerallyBookable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenerallyBookableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PriceViewable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriceViewableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool QualifiedRateYN;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool QualifiedRateYNSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AddressRequired;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressRequiredSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AbsoluteCutoff;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string OffsetDuration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingRulesTypeBookingRuleOffsetCalculationMode OffsetCalculationMode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetCalculationModeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long MaxContiguousBookings;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxContiguousBookingsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class BookingRulesTypeBookingRuleAcceptableGuarantee : GuaranteeType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingRulesTypeBookingRuleAcceptableGuaranteeGuaranteePolicyType GuaranteePolicyType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteePolicyTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnacceptablePaymentType;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class GuaranteeType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("GuaranteeAccepted", IsNullable=false)]
        public GuaranteeTypeGuaranteeAccepted[] GuaranteesAccepted;
        
        public GuaranteeTypeDeadline Deadline;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public CommentTypeComment1[] Comments;
        
        [System.Xml.Serialization.XmlElementAttribute("GuaranteeDescription")]
        public ParagraphType1[] GuaranteeDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GuaranteeTypeRetributionType RetributionType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetributionTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GuaranteeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute("GuaranteeType")]
        public GuaranteeTypeGuaranteeType GuaranteeType1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeType1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime HoldTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoldTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class GuaranteeTypeGuaranteeAccepted : PaymentFormType3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Default;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DefaultSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoCardHolderInfoReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoCardHolderInfoReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NameReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AddressReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PhoneReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InterbankNbrReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterbankNbrReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool BookingSourceAllowedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BookingSourceAllowedIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CorpDiscountNbrAllowedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CorpDiscountNbrAllowedIndSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class GuaranteeTypeDeadline {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AbsoluteDeadline;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeUnitType1 OffsetTimeUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetTimeUnitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OffsetUnitMultiplier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MonetaryRuleTypeOffsetDropTime1 OffsetDropTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetDropTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class CancelPenaltiesType {
        
        [System.Xml.Serialization.XmlElementAttribute("CancelPenalty")]
        public CancelPenaltyType[] CancelPenalty;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelPolicyIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelPolicyIndicatorSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class CancelPenaltyType {
        
        public CancelPenaltyTypeDeadline Deadline;
        
        public AmountPercentType AmountPercent;
        
        [System.Xml.Serialization.XmlElementAttribute("PenaltyDescription")]
        public ParagraphType1[] PenaltyDescription;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmClassCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundable;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mon;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Tue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Weds;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WedsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Thur;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThurSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Fri;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FriSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sun;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SunSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class CancelPenaltyTypeDeadline {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AbsoluteDeadline;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TimeUnitType1 OffsetTimeUnit;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetTimeUnitSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string OffsetUnitMultiplier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MonetaryRuleTypeOffsetDropTime1 OffsetDropTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OffsetDropTimeSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class AmountPercentType {
        
        public TaxesType5 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxInclusive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxInclusiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FeesInclusive;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FeesInclusiveSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NmbrOfNights;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NmbrOfNightsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountPercentTypeBasisType BasisType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BasisTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountPercentTypeApplyAs ApplyAs;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyAsSpecified;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RequiredPaymentsTypeGuaranteePayment {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AcceptedPayment", IsNullable=false)]
        public PaymentFormType3[] AcceptedPayments;
        
        public RequiredPaymentsTypeGuaranteePaymentAmountPercent AmountPercent;
        
        [System.Xml.Serialization.XmlElementAttribute("Deadline")]
        public RequiredPaymentsTypeGuaranteePaymentDeadline[] Deadline;
        
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ParagraphType1[] Description;
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public RequiredPaymentsTypeGuaranteePaymentAddress[] Address;
        
        public TPA_Extensions1 TPA_Extensions;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequiredPaymentsTypeGuaranteePaymentRetributionType RetributionType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetributionTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PaymentCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequiredPaymentsTypeGuaranteePaymentType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GuaranteeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RequiredPaymentsTypeGuaranteePaymentGuaranteeType GuaranteeType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuaranteeTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime HoldTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoldTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Mon;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MonSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Tue;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TueSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Weds;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WedsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Thur;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThurSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Fri;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FriSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sat;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SatSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Sun;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SunSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NoCardHolderInfoReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoCardHolderInfoReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NameInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NameIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AddressInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddressIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PhoneInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool InterbankNbrInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InterbankNbrIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoSource;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PolicyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AgencyNameAddrReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AgencyNameAddrReqIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CompanyNameAddrReqInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyNameAddrReqIndSpecified;
    }
}

#pragma warning restore 1591
