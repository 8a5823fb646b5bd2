namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class SecurePaymentAlertTypeDetailsCurrency {
    
    private string inputCurrCodeField;
    
    private string settlementCurrCodeField;
    
    /// <remarks/>
    public string InputCurrCode {
        get {
            return this.inputCurrCodeField;
        }
        set {
            this.inputCurrCodeField = value;
        }
    }
    
    /// <remarks/>
    public string SettlementCurrCode {
        get {
            return this.settlementCurrCodeField;
        }
        set {
            this.settlementCurrCodeField = value;
        }
    }
}
