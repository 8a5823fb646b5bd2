using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Service", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Service57
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
    public SegmentElementNumber14[] SegmentElementNumber;

    /// <remarks/>
    public object ServiceElementNumber;

    /// <remarks/>
    public TravelerElementNumber8 TravelerElementNumber;

    /// <remarks/>
    public ServicePrice20 ServicePrice;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Operation", IsNullable = false)]
    public ServiceOperation26[] ServicePriceCalc;

    /// <remarks/>
    public TicketByDate19 TicketByDate;

    /// <remarks/>
    public Penalties16 Penalties;

    /// <remarks/>
    public ServiceCommission13 Commission;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
    public ServiceEndorsement13[] Endorsement;

    /// <remarks/>
    public object ValidatingCarrier;

    /// <remarks/>
    public BookingInstructions17 BookingInstructions;

    /// <remarks/>
    public object Amount;

    /// <remarks/>
    public object Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
    public object[] DescriptionDetails;

    /// <remarks/>
    public string DescriptionVariable;

    /// <remarks/>
    public string AutoConfirm;

    /// <remarks/>
    public InstantPurchase9 InstantPurchase;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InstantPurchaseSpecified;

    /// <remarks/>
    public ServiceRedemption12 Redemption;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("WebLink", IsNullable = false)]
    public ServiceWebLink13[] WebLinks;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceRefKey;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceMethod12 Method;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReasonCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBrand;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceStatus12 Status;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceType13 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public DateTime NotValidBefore;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
    public DateTime NotValidAfter;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DealID;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderIDRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TrxRefKey;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ServiceOperation26
{
    /// <remarks/>
    public ServiceOperationAdjustment13 Adjustment;

    /// <remarks/>
    public ServiceOperationConverted13 Converted;

    /// <remarks/>
    public string Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
    public object[] DescriptionDetails;

    /// <remarks/>
    public string Reason;

    /// <remarks/>
    public string Diag;

    /// <remarks/>
    public string Designator;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Seq;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Env;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Doc;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ServiceOperationAdjustment13
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceOperationAdjustmentType13 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Percentage;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AppliedTo;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Input;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Result;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Curr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Actual;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ServiceOperationConverted13
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceOperationConvertedType13 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Percentage;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AppliedTo;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Input;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Result;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Curr;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Actual;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Penalties", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Penalties16
{

    /// <remarks/>
    public Change17 Change;

    /// <remarks/>
    public Cancel18 Cancel;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltiesRefundable14 Refundable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RefundableSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PenaltiesReusable13 Reusable;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReusableSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(PenaltiesConsumedAtIssuance11.N)]
    public PenaltiesConsumedAtIssuance11 ConsumedAtIssuance;

    public Penalties16()
    {
        ConsumedAtIssuance = PenaltiesConsumedAtIssuance11.N;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NonEndorsable;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NonInterlinable;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ServiceEndorsement13
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public ServiceEndorsementType11 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BookingInstructions17
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
    public string[] SSRCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
    public object[] ZENBEVIAText;

    /// <remarks/>
    public object Method;

    /// <remarks/>
    public BookingInstructionsUpgradeMethod16 UpgradeMethod;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Text")]
    public string[] Text;

    /// <remarks/>
    public BookingInstructionsUserInput15 UserInput;

    /// <remarks/>
    public Equipment20 Equipment;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class BookingInstructionsUpgradeMethod16
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NewClass;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
