namespace SoapWebServices.Telvonia.JallaNex;
using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCard3Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace="http://eltatra.com/flx/ProfileRetrieveRQ", IsNullable=true)]
public partial class PaymentCard3Type71 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string IssuerIdentificationNumber;
    
    public string Last4DigitsText;
    
    public SecurePaymentVersion2Type71 SecurePaymentVersion2;
    
    public SecureProgramType71 SecureProgram;
    
    public bool SellerOwnCardInd;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SellerOwnCardIndSpecified;
    
    public string CardBrandText;
}
