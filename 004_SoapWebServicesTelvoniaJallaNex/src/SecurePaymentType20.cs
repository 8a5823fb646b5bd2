using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("SecurePaymentType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class SecurePaymentType20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentMethodCriteria")]
    public PaymentMethodCriteriaType20[] PaymentMethodCriteria;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingDetails")]
    public PaymentProcessingDetailsType20[] PaymentProcessingDetails;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentProcessingSummary")]
    public PaymentProcessingSummaryType20[] PaymentProcessingSummary;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentSupportedMethods")]
    public PaymentSupportedMethodsType20[] PaymentSupportedMethods;
}
