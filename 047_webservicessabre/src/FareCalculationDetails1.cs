using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FareCalculation.Details", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("FareCalculation.Details", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class FareCalculationDetails1
    {
        [XmlText()]
        public string Value;

        public FareCalculationDetails1()
        {
        }
    }
}
