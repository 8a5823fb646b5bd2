namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class PriceVarianceRuleNoticeTypeResults {
    
    private PriceVarianceRuleNoticeTypeResultsPriceVariance[] priceVarianceField;
    
    private bool varianceAppliedIndField;
    
    private bool varianceAppliedIndFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PriceVariance")]
    public PriceVarianceRuleNoticeTypeResultsPriceVariance[] PriceVariance {
        get {
            return this.priceVarianceField;
        }
        set {
            this.priceVarianceField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool VarianceAppliedInd {
        get {
            return this.varianceAppliedIndField;
        }
        set {
            this.varianceAppliedIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VarianceAppliedIndSpecified {
        get {
            return this.varianceAppliedIndFieldSpecified;
        }
        set {
            this.varianceAppliedIndFieldSpecified = value;
        }
    }
}
