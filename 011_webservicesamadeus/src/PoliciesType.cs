namespace webservices.amadeus {
    using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PoliciesTypePolicyStayRequirement {
    
    /// <remarks/>
    public ParagraphType1 Description;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Mon;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MonSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Tue;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TueSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Weds;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WedsSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Thur;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThurSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Fri;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FriSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Sat;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SatSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Sun;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SunSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MinLOS;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinLOSSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MaxLOS;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MaxLOSSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PoliciesTypePolicyStayRequirementStayContext StayContext;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StayContextSpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PoliciesTypePolicyCommissionPolicy : FeeType1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentCompany")]
    public PoliciesTypePolicyCommissionPolicyPaymentCompany[] PaymentCompany;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public PoliciesTypePolicyCommissionPolicyCommissionApplicability CommissionApplicability;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CommissionApplicabilitySpecified;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PoliciesTypePolicyCommissionPolicyPaymentCompany {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PoliciesTypePolicyRatePolicy {
    
    /// <remarks/>
    public PoliciesTypePolicyRatePolicyType Type;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Description")]
    public ParagraphType1[] Description;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SubjectToChangeInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SubjectToChangeIndSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ID_RequiredInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ID_RequiredIndSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string[] GuestType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public long MinRoomNightCommitment;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MinRoomNightCommitmentSpecified;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RateOfferType;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PoliciesTypePolicyRatePolicyType {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Extension;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public RatePlanEnum Value;
}
}
