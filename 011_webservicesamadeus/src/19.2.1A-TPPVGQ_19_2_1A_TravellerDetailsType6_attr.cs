namespace webservices.amadeus;

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlTypeAttribute(TypeName = "TravellerDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("TravellerDetailsType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class TravellerDetailsType6
{
    /// <remarks/>
    public string givenName;

    /// <remarks/>
    public string type;

    /// <remarks/>
    public string uniqueCustomerIdentifier;

    /// <remarks/>
    public string infantIndicator;

    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string age;
}
