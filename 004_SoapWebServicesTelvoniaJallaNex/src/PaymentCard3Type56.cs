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
    [XmlType(TypeName = "PaymentCard3Type", Namespace = targetNamespace)]
    [XmlRoot("PaymentCard3Type", Namespace = targetNamespace, IsNullable = true)]
    public class PaymentCard3Type56
    {
        [XmlElement(DataType = IssuerIdentificationNumberXSDType)]
        public string IssuerIdentificationNumber;
        public string Last4DigitsText;
        public SecurePaymentVersion2Type56 SecurePaymentVersion2;
        public SecureProgramType56 SecureProgram;
        public bool SellerOwnCardInd;
        [XmlIgnore()]
        public bool SellerOwnCardIndSpecified;
        public string CardBrandText;
        public const string IssuerIdentificationNumberXSDType = "integer";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
