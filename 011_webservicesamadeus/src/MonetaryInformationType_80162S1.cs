using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "MonetaryInformationType_80162S", Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable = true, ElementName = "MonetaryInformationType_80162S")]
    public class MonetaryInformationType_80162S1
    {
        [XmlElement("monetaryDetails")]
        public MonetaryInformationDetailsTypeI_65140C1[] monetaryDetails;
    }
}
