using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("BasicCreditCardType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class BasicCreditCardType93
    {
        public string CCCode;
        public string CCNumber;
        public BasicCreditCardTypeCCExpiration93 CCExpiration;
    }
}
