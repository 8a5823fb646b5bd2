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
[XmlTypeAttribute(TypeName = "AttributeType_215552S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A")]
[XmlRootAttribute("AttributeType_215552S", Namespace = "http://xml.amadeus.com/TPPVGQ_19_2_1A", IsNullable = true)]
public class AttributeType_215552S2
{
    /// <remarks/>
    [XmlElementAttribute("criteriaDetails")]
    public AttributeInformationTypeU_107107C2[] criteriaDetails;
}
