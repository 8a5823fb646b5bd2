namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderID_Type", Namespace="http://eltatra.com/flx/OrderCancelRS")]
[System.Xml.Serialization.XmlRootAttribute("OrderID_Type", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
public class OrderID_Type7 {
    
    private string refsField;
    
    private string objectMetaReferencesField;
    
    private string ownerField;
    
    private string webAddressIDField;
    
    private OrderID_TypeOwnerType7 ownerTypeField;
    
    private bool ownerTypeFieldSpecified;
    
    private string valueField;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string ObjectMetaReferences {
        get {
            return this.objectMetaReferencesField;
        }
        set {
            this.objectMetaReferencesField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Owner {
        get {
            return this.ownerField;
        }
        set {
            this.ownerField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
    public string WebAddressID {
        get {
            return this.webAddressIDField;
        }
        set {
            this.webAddressIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OrderID_TypeOwnerType7 OwnerType {
        get {
            return this.ownerTypeField;
        }
        set {
            this.ownerTypeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OwnerTypeSpecified {
        get {
            return this.ownerTypeFieldSpecified;
        }
        set {
            this.ownerTypeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}
#pragma warning restore
