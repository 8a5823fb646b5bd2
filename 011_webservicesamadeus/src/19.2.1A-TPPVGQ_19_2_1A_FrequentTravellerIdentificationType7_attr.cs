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
[XmlTypeAttribute(TypeName = "FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("FrequentTravellerIdentificationType", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class FrequentTravellerIdentificationType7
{
    /// <remarks/>
    public string carrier;

    /// <remarks/>
    public string number;

    /// <remarks/>
    public string customerReference;

    /// <remarks/>
    public string status;

    /// <remarks/>
    public string tierLevel;

    /// <remarks/>
    public string priorityCode;

    /// <remarks/>
    public string tierDescription;

    /// <remarks/>
    public string companyCode;

    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string customerValue;
}
