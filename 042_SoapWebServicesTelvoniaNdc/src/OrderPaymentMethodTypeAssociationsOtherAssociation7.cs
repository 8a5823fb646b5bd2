namespace SoapWebServices.Telvonia.Ndc;
#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
public class OrderPaymentMethodTypeAssociationsOtherAssociation7 {
    
    private string typeField;
    
    private string refValueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
    public string RefValue {
        get {
            return this.refValueField;
        }
        set {
            this.refValueField = value;
        }
    }
}
#pragma warning restore
