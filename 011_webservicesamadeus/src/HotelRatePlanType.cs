namespace webservices.amadeus {
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
public partial class HotelRatePlanType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("DestinationSystemCode", IsNullable=false)]
    public HotelRatePlanTypeDestinationSystemCode[] DestinationSystemsCode;
    
    /// <remarks/>
    public HotelRatePlanTypeBookingRules BookingRules;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Rate", IsNullable=false)]
    public HotelRatePlanTypeRate[] Rates;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Supplement", IsNullable=false)]
    public HotelRatePlanTypeSupplement[] Supplements;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Offer", IsNullable=false)]
    public HotelRatePlanTypeOffer[] Offers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("RatePlanShoulder", IsNullable=false)]
    public HotelRatePlanTypeRatePlanShoulder[] RatePlanShoulders;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("SellableProduct", IsNullable=false)]
    public SellableProductsTypeSellableProduct[] SellableProducts;
    
    /// <remarks/>
    public HotelRatePlanTypeRatePlanLevelFee RatePlanLevelFee;
    
    /// <remarks/>
    public CommissionType1 Commission;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public ParagraphType1[] Description;
    
    /// <remarks/>
    public UniqueID_Type2 UniqueID;
    
    /// <remarks/>
    public HotelRatePlanTypeHotelRef HotelRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Start;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Duration;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string End;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long DecimalPlaces;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DecimalPlacesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RatePlanType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RatePlanCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RatePlanID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RatePlanQualifier;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatePlanQualifierSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PromotionCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] PromotionVendorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RatePlanCategory;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public StatusApplicationControlTypeRatePlanCodeType RatePlanCodeType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatePlanCodeTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatePlanTypeRatePlanNotifType RatePlanNotifType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatePlanNotifTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatePlanTypeRatePlanStatusType RatePlanStatusType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatePlanStatusTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatePlanTypeRatePlanNotifScopeType RatePlanNotifScopeType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatePlanNotifScopeTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsCommissionable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsCommissionableSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RateReturn;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateReturnSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool YieldableIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool YieldableIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MarketCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal YieldDeltaAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool YieldDeltaAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool InventoryAllocatedInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InventoryAllocatedIndSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool RestrictedDisplayIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RestrictedDisplayIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool EarliestStartIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EarliestStartIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool LatestEndIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LatestEndIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExtraNightRatePlanCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BaseRatePlanCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AdjustedAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustedAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AdjustedPercentage;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustedPercentageSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal FloorAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FloorAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal CeilingAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CeilingAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdjustUpIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustUpIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChargeTypeCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeDestinationSystemCode {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChainRateLevelCrossRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChainRateCodeCrossRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LengthOfStayRuleID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string POS_RuleID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RateAccessID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GuaranteeDepositRuleID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CancelRuleID;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeBookingRules : BookingRulesType {
    
    /// <remarks/>
    public HotelRatePlanTypeBookingRulesInventoryInfo InventoryInfo;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeBookingRulesInventoryInfo {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SellableProductsTypeSellableProductInvCodeApplication InvCodeApplication;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InvCodeApplicationSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvTypeCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsRoom;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsRoomSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeRate : RateUploadType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public SellableProductsTypeSellableProductInvCodeApplication InvCodeApplication;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InvCodeApplicationSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvTypeCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsRoom;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsRoomSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public AvailabilityStatusType Status;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ExtraNightIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExtraNightIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BaseRatePlanCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AdjustedAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustedAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal AdjustedPercentage;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustedPercentageSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal FloorAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FloorAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal CeilingAmount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CeilingAmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AdjustUpIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AdjustUpIndicatorSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeSupplement {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("RoomCompanions")]
    public HotelRatePlanTypeSupplementRoomCompanions[] RoomCompanions;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PrerequisiteInventory")]
    public HotelRatePlanTypeSupplementPrerequisiteInventory[] PrerequisiteInventory;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public ParagraphType1[] Description;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeQualifyingCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MinAge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MaxAge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TimeUnitType1 AgeTimeUnit;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AgeTimeUnitSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeBucket;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AmountSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long DecimalPlaces;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DecimalPlacesSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Start;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Duration;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string End;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatePlanTypeSupplementSupplementType SupplementType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SupplementTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChargeTypeCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string AdditionalGuestNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Percent;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PercentSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool AddToBasicRateIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AddToBasicRateIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SingleUseIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SingleUseIndicatorSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MandatoryIndicator;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MandatoryIndicatorSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeSupplementRoomCompanions {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeQualifyingCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MinAge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string MaxAge;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TimeUnitType1 AgeTimeUnit;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AgeTimeUnitSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AgeBucket;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MinCompanions;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinCompanionsSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MaxCompanions;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxCompanionsSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeSupplementPrerequisiteInventory {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string InvType;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class HotelRatePlanTypeOffer : OfferType7 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] SupplementRPH;
}
}
