using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PaymentCard3Type", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCard3Type", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class PaymentCard3Type20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string IssuerIdentificationNumber;
    
    /// <remarks/>
    public string Last4DigitsText;
    
    /// <remarks/>
    public SecurePaymentVersion2Type20 SecurePaymentVersion2;
    
    /// <remarks/>
    public SecureProgramType20 SecureProgram;

    /// <remarks/>
    public bool SellerOwnCardInd;

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SellerOwnCardIndSpecified;
    
    /// <remarks/>
    public string CardBrandText;
}
