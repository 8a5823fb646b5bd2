namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
public class SecurePaymentUrlType {
    
    private string aCS_URLField;
    
    private string failURLField;
    
    private string merchantURLField;
    
    private string termURLField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string ACS_URL {
        get {
            return this.aCS_URLField;
        }
        set {
            this.aCS_URLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string FailURL {
        get {
            return this.failURLField;
        }
        set {
            this.failURLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string MerchantURL {
        get {
            return this.merchantURLField;
        }
        set {
            this.merchantURLField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
    public string TermURL {
        get {
            return this.termURLField;
        }
        set {
            this.termURLField = value;
        }
    }
}
