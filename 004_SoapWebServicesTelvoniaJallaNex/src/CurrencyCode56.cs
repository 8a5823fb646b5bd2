using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;


namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory(categoryCode)]
    [XmlType(AnonymousType = true, Namespace = targetNamespace)]
    [XmlRoot("CurrencyCode", Namespace = targetNamespace, IsNullable = false)]
    public class CurrencyCode56 : CurrencyCodeType56
    {
    }
}
