using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "NumberOfUnitsType", Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable = true, ElementName = "NumberOfUnitsType")]
    public class NumberOfUnitsType2
    {
        [XmlElement("unitNumberDetail")]
        public NumberOfUnitDetailsType_312621C1[] unitNumberDetail;
    }
}
