using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "InteractiveFreeTextType_78544S", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true, ElementName = "InteractiveFreeTextType_78544S")]
    public class InteractiveFreeTextType_78544S1
    {
        public FreeTextQualificationType_120769C1 freeTextQualification;

        [XmlElement("description")]
        public string[] description;
    }
}
