using System;
using System.Xml.Serialization;


namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4", IsNullable = true)]
public class ShowAndEventBaseType
{
    /// <remarks/>
    public ProviderType1 serviceProvider;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("seatNbr")]
    public string[] seatNbr;

    /// <remarks/>
    public ShowAndEventBaseTypeTicket ticket;

    /// <remarks/>
    public ShowAndEventBaseTypeStart start;

    /// <remarks/>
    public ShowAndEventBaseTypeEnd end;

    /// <remarks/>
    public ShowAndEventBaseTypeValidity validity;

    /// <remarks/>
    public ShowAndEventBaseTypeRate rate;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("descriptions")]
    public ShowAndEventBaseTypeDescriptions[] descriptions;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string duration;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NIP;
}
