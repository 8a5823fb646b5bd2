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
    [XmlType(TypeName = "DynamicCurrencyConversion", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("DynamicCurrencyConversion", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class DynamicCurrencyConversion1
    {
        public Amount5 Amount;
        public string Text;
        public CurrencyConversionDetails1 Rate;

        public DynamicCurrencyConversion1()
        {
        }
    }
}
