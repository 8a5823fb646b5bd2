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
[XmlTypeAttribute(TypeName = "ExcessBaggageTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("ExcessBaggageTypeI", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class ExcessBaggageTypeI3
{
    /// <remarks/>
    public ExcessBaggageDetailsTypeI1 excessBaggageDetails;

    /// <remarks/>
    public BaggageDetailsTypeI3 baggageDetails;
}
