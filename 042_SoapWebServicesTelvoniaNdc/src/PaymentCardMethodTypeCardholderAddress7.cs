namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
public class PaymentCardMethodTypeCardholderAddress7 {
    
    private object itemField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("PaymentAddress", typeof(PaymentAddress7))]
    [System.Xml.Serialization.XmlElementAttribute("SimpleAddress", typeof(SimpleAddress7))]
    [System.Xml.Serialization.XmlElementAttribute("StructuredAddress", typeof(StructuredAddress7))]
    public object Item {
        get {
            return this.itemField;
        }
        set {
            this.itemField = value;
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
