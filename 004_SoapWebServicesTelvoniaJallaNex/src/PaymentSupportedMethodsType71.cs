namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentSupportedMethodsType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentSupportedMethodsType71 {
    
    public PaymentCard2Type71 PaymentCard;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentCardMetadataRefKey;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentCardRefKey;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TypeCode;
}
