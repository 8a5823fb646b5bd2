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
public class FlightIdentifierType
{
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string suffix;

    /// <remarks/>
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
