using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
[System.Xml.Serialization.XmlRootAttribute("Restrictions", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class Restrictions19
{

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsMinimumStay15.Y)]
    public RestrictionsMinimumStay15 MinimumStay;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsMaximumStay15.Y)]
    public RestrictionsMaximumStay15 MaximumStay;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsAdvance17.Y)]
    public RestrictionsAdvance17 Advance;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(RestrictionsPenalty17.Y)]
    public RestrictionsPenalty17 Penalty;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;

    public Restrictions19()
    {
        this.MinimumStay = RestrictionsMinimumStay15.Y;
        this.MaximumStay = RestrictionsMaximumStay15.Y;
        Advance = RestrictionsAdvance17.Y;
        this.Penalty = RestrictionsPenalty17.Y;
    }
}
