using System;
using System.Xml.Serialization;


namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_AirTypeEnd
{
    /// <remarks/>
    public string locationCode;

    /// <remarks/>
    public ETR_AirTypeEndAddress address;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string terminal;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string locationName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string airportName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string visaAlert;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cityCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string countryCode;
}
