using System;
using System.Xml.Serialization;


namespace webservices.amadeus;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/ETR_Types_v4")]
public class ETR_CoachTypeStart
{
    /// <remarks/>
    public string locationCode;

    /// <remarks/>
    public ETR_CoachTypeStartAddress address;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string dateTime;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string locationName;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string terminal;
}
