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
[XmlTypeAttribute(TypeName = "SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("SequenceDetailsTypeU", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class SequenceDetailsTypeU3
{
    /// <remarks/>
    public SequenceInformationTypeU_205631C sequenceDetails;
}
