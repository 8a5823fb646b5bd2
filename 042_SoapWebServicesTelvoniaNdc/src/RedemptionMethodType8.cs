namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class RedemptionMethodType8 {
    
    private RedemptionMethodTypeCertificateNumber7[] certificatesField;
    
    private RedemptionMethodTypeMemberNumber7 memberNumberField;
    
    private string redemptionQuantityField;
    
    private string promotionCodeField;
    
    private string[] promoVendorCodeField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
    public RedemptionMethodTypeCertificateNumber7[] Certificates {
        get {
            return this.certificatesField;
        }
        set {
            this.certificatesField = value;
        }
    }
    
    public RedemptionMethodTypeMemberNumber7 MemberNumber {
        get {
            return this.memberNumberField;
        }
        set {
            this.memberNumberField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
    public string RedemptionQuantity {
        get {
            return this.redemptionQuantityField;
        }
        set {
            this.redemptionQuantityField = value;
        }
    }
    
    public string PromotionCode {
        get {
            return this.promotionCodeField;
        }
        set {
            this.promotionCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
    public string[] PromoVendorCode {
        get {
            return this.promoVendorCodeField;
        }
        set {
            this.promoVendorCodeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
