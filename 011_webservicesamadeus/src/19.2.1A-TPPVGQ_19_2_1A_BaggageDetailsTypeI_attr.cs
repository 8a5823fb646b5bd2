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
[XmlTypeAttribute(TypeName = "BaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("BaggageDetailsTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class BaggageDetailsTypeI3
{
    /// <remarks/>
    [XmlElementAttribute(DataType = "integer")]
    public string freeAllowance;

    /// <remarks/>
    public string quantityCode;

    /// <remarks/>
    public string unitQualifier;
}
