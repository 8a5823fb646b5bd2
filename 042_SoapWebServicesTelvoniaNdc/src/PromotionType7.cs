namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PromotionType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("PromotionType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(PromoQualifierType7))]
public class PromotionType7 {
    
    private PromotionTypeCode7 codeField;
    
    private string linkField;
    
    private PromotionTypeIssuer7 issuerField;
    
    private Remarks7 remarksField;
    
    private string voucherOwnerField;
    
    private string refsField;
    
    public PromotionTypeCode7 Code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string Link {
        get {
            return this.linkField;
        }
        set {
            this.linkField = value;
        }
    }
    
    public PromotionTypeIssuer7 Issuer {
        get {
            return this.issuerField;
        }
        set {
            this.issuerField = value;
        }
    }
    
    public Remarks7 Remarks {
        get {
            return this.remarksField;
        }
        set {
            this.remarksField = value;
        }
    }
    
    public string VoucherOwner {
        get {
            return this.voucherOwnerField;
        }
        set {
            this.voucherOwnerField = value;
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
