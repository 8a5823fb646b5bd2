namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class PaymentRulesNoticeTypeFormOfPaymentQuery {
    
    private bool proceedOnFailureIndField;
    
    private bool proceedOnFailureIndFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ProceedOnFailureInd {
        get {
            return this.proceedOnFailureIndField;
        }
        set {
            this.proceedOnFailureIndField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ProceedOnFailureIndSpecified {
        get {
            return this.proceedOnFailureIndFieldSpecified;
        }
        set {
            this.proceedOnFailureIndFieldSpecified = value;
        }
    }
}
