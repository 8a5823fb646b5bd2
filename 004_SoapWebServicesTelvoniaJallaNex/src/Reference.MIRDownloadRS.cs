// NOTE: Generated code may require at least .NET Framework 4.5 or .NET Core/Standard 2.0.
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Xml;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOperation12 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOperationAdjustment6 Adjustment;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Designator;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Reason;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] DescriptionDetails;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Seq;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOperationAdjustment6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Input;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Result;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOffer12 {

    /// <remarks/>
    public OfferCodeID7 OfferCodeID;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Units", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public ServiceRedemptionRedeemOfferUnits6[] UnitControl;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class OfferCodeID7 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnits6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object InitialUnits;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object AvailableUnits;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object PendingUnits;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object UsedUnits;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsDiscountLevel6 DiscountLevel;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object Threshold;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsEventType6 EventType;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EventTypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime CreationDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreationDateSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsTravelDates6 TravelDates;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsBookingDates6 BookingDates;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DateControlled;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OfferSubCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsDiscountLevel6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsTravelDates6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate6 EffectiveDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate6 ExpirationDate;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsTravelDatesEffectiveDate6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsTravelDatesExpirationDate6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsBookingDates6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate6 EffectiveDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate6 ExpirationDate;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsBookingDatesEffectiveDate6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceRedemptionRedeemOfferUnitsBookingDatesExpirationDate6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Time;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="date")]
    public System.DateTime Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class ServiceWebLink6 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceWebLinkType6 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Caption;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageFareGroupTravelStats5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public string PurposeCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public string DestinationCode;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageFareGroupBaggageData10 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
    public TravelerIDRef47[] TravelerIDRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
    public SegmentIDRef144[] SegmentIDRef;

    /// <remarks/>
    public USDOT7 USDOT;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Allowance")]
    public Allowance8[] Allowance;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowance")]
    public CarryOnAllowance13[] CarryOnAllowance;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Bag", IsNullable=false)]
    public Bag7[] Bags;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("USDOT", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class USDOT7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Disclosure;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Info;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("Allowance", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class Allowance8 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber5[] TravelerElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public SegmentElementNumber9[] SegmentElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AllowanceMaxLengthPerPiece7[] MaxLengthPerPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public AllowanceMaxWeightPerPiece7[] MaxWeightPerPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(AllowanceTotalWeight7), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    
    public object Item;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MSCarrier;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AllowanceMaxLengthPerPiece7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AllowanceMaxWeightPerPiece7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class AllowanceTotalWeight7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("CarryOnAllowance", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarryOnAllowance13 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxPieces", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    [System.Xml.Serialization.XmlElementAttribute("TotalWeight", typeof(CarryOnAllowanceTotalWeight7), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public object Item;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxLengthPerPiece", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CarryOnAllowanceMaxLengthPerPiece7[] MaxLengthPerPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("MaxWeightPerPiece", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public CarryOnAllowanceMaxWeightPerPiece7[] MaxWeightPerPiece;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string MSCarrier;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber5[] TravelerElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public SegmentElementNumber9[] SegmentElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
    public string[] BaggageDescription;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarryOnAllowanceTotalWeight7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarryOnAllowanceMaxLengthPerPiece7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CarryOnAllowanceMaxWeightPerPiece7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Unit;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("Bag", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class Bag7 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Description", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Description;

    /// <remarks/>
    public ServicePrice11 ServicePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber5[] TravelerElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public SegmentElementNumber9[] SegmentElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageFareGroupSegmentElementNumber5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ONPoint;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OFFPoint;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    
    public string Value;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("BillingAndDeliveryData", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class BillingAndDeliveryData6 : TktBillingAndDeliveryDataType5 {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageCountryList5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Country", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string[] Country;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string International;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string USOnly;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("Feature", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class Feature5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Code;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
    public CustomPrice5[] CustomPrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSR")]
    public string[] SSR;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
    public string[] ZENBEVIA;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.Xml.Serialization.XmlRootAttribute("CustomPrice", Namespace="http://eltatra.com/flx/MIRDownloadRS", IsNullable=false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class CustomPrice5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string PaxType;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
    public string Amount;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string Remark;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageOriginalTicket5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Ticket", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TicketImageOriginalTicketTicket5[] Ticket;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="date")]
    public System.DateTime TktIssueDate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string IATA;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string OriginalIssuePlace;

    /// <remarks/>
    public FormOfPayment5 FormOfPayment;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/MIRDownloadRS")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TicketImageOriginalTicketTicket5 {

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CouponNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int[] CouponNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Number;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketAmount;
}
