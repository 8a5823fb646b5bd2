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
    [XmlType(TypeName = "PaymentMethodType2", Namespace = targetNamespace)]
    [XmlRoot("PaymentMethodType2", Namespace = targetNamespace, IsNullable = true)]
    public class PaymentMethodType256
    {
        public PaymentCard3Type56 PaymentCard;
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
