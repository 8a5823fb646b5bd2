namespace SoapWebServices.Telvonia.Ndc;

using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
[System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
public partial class CouponEffectiveType1 {
    
    private object itemField;
    
    private string refsField;
    
    [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod1))]
    [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod1))]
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

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public partial class CouponEffectiveTypeEffectiveDatePeriod1 : DatePeriodRepType1 {
    
    private string durationField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string Duration {
        get {
            return this.durationField;
        }
        set {
            this.durationField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
public partial class CouponEffectiveTypeEffectiveDateTimePeriod1 : DateTimePeriodRepType1 {
    
    private string durationField;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
    public string Duration {
        get {
            return this.durationField;
        }
        set {
            this.durationField = value;
        }
    }
}
