namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
public partial class FeeSurchargeType4 {
    
    private FeeSurchargeTypeTotal3 totalField;
    
    private FeeSurchargeTypeFee3[] breakdownField;
    
    private string refsField;
    
    /// <remarks/>
    public FeeSurchargeTypeTotal3 Total {
        get {
            return this.totalField;
        }
        set {
            this.totalField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
    public FeeSurchargeTypeFee3[] Breakdown {
        get {
            return this.breakdownField;
        }
        set {
            this.breakdownField = value;
        }
    }
    
    /// <remarks/>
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
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public partial class FeeSurchargeTypeTotal3 : CurrencyAmountOptType3 {
    
    private bool refundIndField;
    
    private bool refundIndFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool refundInd {
        get {
            return this.refundIndField;
        }
        set {
            this.refundIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool refundIndSpecified {
        get {
            return this.refundIndFieldSpecified;
        }
        set {
            this.refundIndFieldSpecified = value;
        }
    }
}
