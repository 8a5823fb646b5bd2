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
    [XmlType(TypeName = "BasicCreditCardType", Namespace = targetNamespace)]
    [XmlRoot("BasicCreditCardType", Namespace = targetNamespace, IsNullable = true)]
    public class BasicCreditCardType56
    {
        public string CCCode;
        public string CCNumber;
        public BasicCreditCardTypeCCExpiration56 CCExpiration;
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
