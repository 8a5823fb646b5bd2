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
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/STL/v01")]
    public class GateStandGate
    {
        [XmlAttribute("IsChanged")]
        public bool IsChanged;
        [XmlIgnore()]
        public bool IsChangedSpecified;
        [XmlText()]
        public string Value;
    }
}
