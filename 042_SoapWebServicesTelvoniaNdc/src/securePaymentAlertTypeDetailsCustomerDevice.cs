namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class SecurePaymentAlertTypeDetailsCustomerDevice: DeviceType {
    
    private string bowserAcceptHeaderField;
    
    private string browserUserAgentHeaderField;
    
    private string deviceCategoryCodeField;
    
    /// <remarks/>
    public string BowserAcceptHeader {
        get {
            return this.bowserAcceptHeaderField;
        }
        set {
            this.bowserAcceptHeaderField = value;
        }
    }
    
    /// <remarks/>
    public string BrowserUserAgentHeader {
        get {
            return this.browserUserAgentHeaderField;
        }
        set {
            this.browserUserAgentHeaderField = value;
        }
    }
    
    /// <remarks/>
    public string DeviceCategoryCode {
        get {
            return this.deviceCategoryCodeField;
        }
        set {
            this.deviceCategoryCodeField = value;
        }
    }
}
