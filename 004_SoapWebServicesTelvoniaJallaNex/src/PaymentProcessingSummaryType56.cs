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
    [XmlType(TypeName = "PaymentProcessingSummaryType", Namespace = targetNamespace)]
    [XmlRoot("PaymentProcessingSummaryType", Namespace = targetNamespace, IsNullable = true)]
    public class PaymentProcessingSummaryType56
    {
        public AmountType56 Amount;
        public MerchantAccountType56 MerchantAccount;
        public OrderAssociationType56 OrderAssociation;
        [XmlElement(DataType = PaymentIDXSDType)]
        public string PaymentID;
        public PaymentMethodType66 PaymentMethod;
        [XmlElement(DataType = PaymentRefIDXSDType)]
        public string PaymentRefID;
        public PaymentStatusCodeType56 PaymentStatusCode;
        [XmlIgnore()]
        public bool PaymentStatusCodeSpecified;
        [XmlElement(DataType = TypeCodeXSDType)]
        public string TypeCode;
        public bool VerificationInd;
        [XmlIgnore()]
        public bool VerificationIndSpecified;
        public const string PaymentIDXSDType = "token";
        public const string PaymentRefIDXSDType = "token";
        public const string TypeCodeXSDType = "token";
        public const string targetNamespace = "http://eltatra.com/flx/PNRRetrieveRQ";
        public const string categoryCode = "code";
    }
}
