using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "StatusDetailsType_308329C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true, ElementName = "StatusDetailsType_308329C")]
    public class StatusDetailsType_308329C1
    {
        public string advisoryTypeInfo;
        public string notification;
        public string notification2;
        public string description;
    }
}
