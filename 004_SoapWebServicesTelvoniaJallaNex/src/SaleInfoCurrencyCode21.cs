using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDIssueRQ")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class SaleInfoCurrencyCode21 : CurrencyCodeType21
    {
    }
}
