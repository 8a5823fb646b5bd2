namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentProcessingDetailsType", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentProcessingDetailsType71 {
    
    public AmountType71 Amount;
    
    public OfferAssociationType71 OfferAssociation;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentCardRefKey;
    
    public OwnershipTypeCodeType71 PaymentInstrumentOwnershipCode;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PaymentInstrumentOwnershipCodeSpecified;
    
    public PaymentMethodType271 PaymentMethod;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string PaymentRefID;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
    public string TypeCode;
}
