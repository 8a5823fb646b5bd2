using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class PaymentMethodCriteriaType20 {
    
    /// <remarks/>
    public PaymentCardCriteriaType20 PaymentCardCriteria;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string PaymentCardRefKey;
    
    /// <remarks/>
    public OwnershipTypeCodeType20 PaymentInstrumentOwnershipCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentInstrumentOwnershipCodeSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
    public string TypeCode;
}
