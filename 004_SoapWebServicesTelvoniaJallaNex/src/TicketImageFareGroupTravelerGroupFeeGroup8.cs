using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
public class TicketImageFareGroupTravelerGroupFeeGroup8
{
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Fee")]
    public TicketImageFareGroupTravelerGroupFeeGroupFee16[] Fee;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string Amount;
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
public class TicketImageFareGroupTravelerGroupFeeGroupFee16
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string Amount;

    /// <remarks/>
    public TicketImageFareGroupTravelerGroupFeeGroupFeeBasePrice8 BasePrice;

    /// <remarks/>
    public Taxes20 Taxes;

    /// <remarks/>
    public string Description;

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
    public string[] DescriptionDetails;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
    public TravelerElementNumber8[] TravelerElementNumber;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Refundable;
}
