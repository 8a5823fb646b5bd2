using System;
using System.Xml.Serialization;


namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ShowAndEventBaseTypeStartAddress
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string line;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string complement;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string zip;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string countryCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string latitude;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string longitude;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cityCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cityName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string countryName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string stateCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string stateName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string postalBox;
}
