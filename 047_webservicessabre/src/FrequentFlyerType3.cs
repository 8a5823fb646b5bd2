using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "FrequentFlyerType", Namespace = "http://services.sabre.com/res/or/v1_11")]
    public class FrequentFlyerType3
    {
        [XmlAttribute("tier", DataType = "integer")]
        public string tier;
        [XmlAttribute]
        public string carrier;
    }
}
