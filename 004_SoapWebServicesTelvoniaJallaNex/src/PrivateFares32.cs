using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PrivateFares32
{

    /// <remarks/>
    public Office23 Office;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Corporate")]
    public Corporate22[] Corporate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PromoCodes")]
    public PromoCodes21[] PromoCodes;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("LoyaltyPrograms")]
    public PrivateFaresLoyaltyPrograms14[] LoyaltyPrograms;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassengerType", typeof(PrivateFaresPassengerType11))]
    [System.Xml.Serialization.XmlElementAttribute("TravelerInfo", typeof(TravelerInfo20))]
    public object[] Items;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("TourCode", IsNullable = false)]
    public PrivateFaresTourCode12[] TourCodes;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Office", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Office23
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OfficeType18 Type;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TypeSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Corporate", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Corporate22
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber8[] TravelerElementNumber;

    /// <remarks/>
    public string AirlineCode;

    /// <remarks/>
    public Account19 Account;

    /// <remarks/>
    public string Contract;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorporateIndex;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Account", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Account19
{

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class PromoCodes21
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber8[] TravelerElementNumber;

    /// <remarks/>
    public string AirlineCode;

    /// <remarks/>
    public string PromoCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Source;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SourceRef;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CorporateIndex;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("TravelerIDRef", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TravelerIDRef88
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RefType;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("TravelerInfo", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class TravelerInfo20
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;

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
public class PrivateFaresTourCode12
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaxType;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
