using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class OfferCodeID4 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class Office6 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OfficeType6 Type;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("OtherVendorInformation", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class OtherVendorInformation4 {
    
    [System.Xml.Serialization.XmlElementAttribute("Vendor")]
    public Vendor4[] Vendor;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class Penalty4 {
    
    public TicketText4 TicketText;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketTextSpecified;
    
    public FeeApplies4 FeeApplies;
    
    public CurrencyCode25 CurrencyCode;
    
    [System.Xml.Serialization.XmlElementAttribute("Change")]
    public Change5[] Change;
    
    [System.Xml.Serialization.XmlElementAttribute("Cancel")]
    public Cancel6[] Cancel;
    
    public Failure4 Failure;
    
    public Replace4 Replace;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltyTicketRefundable4 TicketRefundable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketRefundableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltyDepositRequired4 DepositRequired;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepositRequiredSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltyDepositRefundable4 DepositRefundable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DepositRefundableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltyReusable4 Reusable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReusableSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Changeable;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Cancelable;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("Replace", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class Replace4 {
    
    public ReplaceAmount4 Amount;
    
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;
    
    public Taxes4 Taxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Total;
    
    [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType="integer")]
    public string Amount1;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ReplaceAmount4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ReplaceAmountUnit4 Unit;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnitSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class PrivateFares8 {
    
    public Office6 Office;
    
    [System.Xml.Serialization.XmlElementAttribute("Corporate")]
    public Corporate5[] Corporate;
    
    [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
    public PromoCodes5[] PromoCodes;
    
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
    public PrivateFaresLoyaltyPrograms4[] LoyaltyPrograms;
    
    [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType4))]
    [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo4))]
    public object[] Items;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable=false)]
    public PrivateFaresTourCode4[] TourCodes;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class PromoCodes5 {
    
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber4[] TravelerElementNumber;
    
    public string AirlineCode;
    
    public string PromoCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorporateIndex;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class PrivateFaresLoyaltyPrograms4 {
    
    public string LoyaltyMemberID;
    
    public string Name;
    
    public string AirlineCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class PrivateFaresPassengerType4 {
    
    [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
    public TravelerIDRef28[] TravelerIDRef;
    
    public string Code;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("TravelerInfo", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class TravelerInfo4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class PrivateFaresTourCode4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaxType;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class Restrictions4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay4.Y)]
    public RestrictionsMinimumStay4 MinimumStay = RestrictionsMinimumStay4.Y;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay4.Y)]
    public RestrictionsMaximumStay4 MaximumStay = RestrictionsMaximumStay4.Y;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance4.Y)]
    public RestrictionsAdvance4 Advance = RestrictionsAdvance4.Y;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty4.Y)]
    public RestrictionsPenalty4 Penalty = RestrictionsPenalty4.Y;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("Service", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class Service16 {
    
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public SegmentElementNumber8[] SegmentElementNumber;
    
    public object ServiceElementNumber;
    
    public TravelerElementNumber4 TravelerElementNumber;
    
    public ServicePrice8 ServicePrice;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable=false)]
    public ServiceOperation8[] ServicePriceCalc;
    
    public TicketByDate7 TicketByDate;
    
    public Penalties7 Penalties;
    
    public ServiceCommission4 Commission;
    
    [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
    public ServiceEndorsement4[] Endorsement;
    
    public object ValidatingCarrier;
    
    public BookingInstructions5 BookingInstructions;
    
    public object Amount;
    
    public object Description;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public object[] DescriptionDetails;
    
    public string DescriptionVariable;
    
    public string AutoConfirm;
    
    public InstantPurchase4 InstantPurchase;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InstantPurchaseSpecified;
    
    public ServiceRedemption4 Redemption;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable=false)]
    public ServiceWebLink4[] WebLinks;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceRefKey;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceMethod4 Method;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReasonCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBrand;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceStatus4 Status;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceType6 Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidBefore;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
    public System.DateTime NotValidAfter;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DealID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderIDRef;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TrxRefKey;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceOperation8 {
    
    public ServiceOperationAdjustment4 Adjustment;
    
    public ServiceOperationConverted4 Converted;
    
    public string Description;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public object[] DescriptionDetails;
    
    public string Reason;
    
    public string Diag;
    
    public string Designator;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string Seq;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Env;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Doc;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceOperationAdjustment4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceOperationAdjustmentType4 Type;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Percentage;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AppliedTo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Input;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Result;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Curr;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Actual;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceOperationConverted4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceOperationConvertedType4 Type;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Percentage;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AppliedTo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Input;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Result;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Curr;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Actual;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("TicketByDate", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=false)]
public partial class TicketByDate7 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceCommission4 : CommissionType28 {
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/EMDVoidRS")]
[System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/EMDVoidRS", IsNullable=true)]
public partial class CommissionType28 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public CommissionTypeType25 Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CommissionSource;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceEndorsement4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceEndorsementType4 Type;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemption4 {
    
    [System.Xml.Serialization.XmlElementAttribute("Redeem")]
    public ServiceRedemptionRedeem4[] Redeem;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Required;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeem4 {
    
    public ServiceRedemptionRedeemRequiredAmount4 RequiredAmount;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string RedemptionAmountCalc;
    
    public ServiceRedemptionRedeemOperation8 Operation;
    
    public ServiceRedemptionRedeemOffer8 Offer;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Program;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemRequiredAmount4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceRedemptionRedeemRequiredAmountUnit4 Unit;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOperation8 {
    
    public ServiceRedemptionRedeemOperationAdjustment4 Adjustment;
    
    public string Designator;
    
    public string Reason;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
    public string[] DescriptionDetails;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Seq;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOperationAdjustment4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Input;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Result;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOffer8 {
    
    public OfferCodeID4 OfferCodeID;
    
    public object Description;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("Units", IsNullable=false)]
    public ServiceRedemptionRedeemOfferUnits4[] UnitControl;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnits4 {
    
    public object InitialUnits;
    
    public object AvailableUnits;
    
    public object PendingUnits;
    
    public object UsedUnits;
    
    public ServiceRedemptionRedeemOfferUnitsDiscountLevel4 DiscountLevel;
    
    public object Threshold;
    
    public ServiceRedemptionRedeemOfferUnitsEventType4 EventType;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EventTypeSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime CreationDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreationDateSpecified;
    
    public ServiceRedemptionRedeemOfferUnitsTravelDates4 TravelDates;
    
    public ServiceRedemptionRedeemOfferUnitsBookingDates4 BookingDates;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DateControlled;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferSubCode;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsDiscountLevel4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsTravelDates4 {
    
    public ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate4 EffectiveDate;
    
    public ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate4 ExpirationDate;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsBookingDates4 {
    
    public ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate4 EffectiveDate;
    
    public ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate4 ExpirationDate;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDVoidRS")]
public partial class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate4 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}
