using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
public partial class Voucher17 {
    
    private string numberField;
    
    private VoucherEffectiveExpireDate17 effectiveExpireDateField;
    
    private VoucherName17 nameField;
        
    public string Number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
    
    public VoucherEffectiveExpireDate17 EffectiveExpireDate {
        get {
            return this.effectiveExpireDateField;
        }
        set {
            this.effectiveExpireDateField = value;
        }
    }
    
    public VoucherName17 Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public partial class VoucherEffectiveExpireDate17 {
    
    private System.DateTime effectiveField;

    private bool effectiveFieldSpecified;

    private System.DateTime expirationField;

    private bool expirationFieldSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Effective {
        get {
            return this.effectiveField;
        }
        set {
            this.effectiveField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveSpecified {
        get {
            return this.effectiveFieldSpecified;
        }
        set {
            this.effectiveFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Expiration {
        get {
            return this.expirationField;
        }
        set {
            this.expirationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExpirationSpecified {
        get {
            return this.expirationFieldSpecified;
        }
        set {
            this.expirationFieldSpecified = value;
        }
    }
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public partial class VoucherName17 {
    
    private VoucherNameSurname17 surnameField;
    
    private VoucherNameGiven17[] givenField;
    
    private string titleField;
    
    private object surnameSuffixField;
    
    private VoucherNameMiddle17[] middleField;
    
    private string refsField;
    
    private string objectMetaReferencesField;

    public VoucherNameSurname17 Surname {
        get {
            return this.surnameField;
        }
        set {
            this.surnameField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Given")]
    public VoucherNameGiven17[] Given {
        get {
            return this.givenField;
        }
        set {
            this.givenField = value;
        }
    }
    
    public string Title {
        get {
            return this.titleField;
        }
        set {
            this.titleField = value;
        }
    }
    
    public object SurnameSuffix {
        get {
            return this.surnameSuffixField;
        }
        set {
            this.surnameSuffixField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("Middle")]
    public VoucherNameMiddle17[] Middle {
        get {
            return this.middleField;
        }
        set {
            this.middleField = value;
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
    public string ObjectMetaReferences {
        get {
            return this.objectMetaReferencesField;
        }
        set {
            this.objectMetaReferencesField = value;
        }
    }
}
