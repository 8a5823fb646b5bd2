using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System;


namespace SoapWebServices.Telvonia.JallaNex
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=true)]
    public class SecurePaymentType56 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
        public PaymentMethodCriteriaType56[] PaymentMethodCriteria;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
        public PaymentProcessingDetailsType56[] PaymentProcessingDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
        public PaymentProcessingSummaryType56[] PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
        public PaymentSupportedMethodsType56[] PaymentSupportedMethods;
    }
}
