namespace webservices.sabre;

/// <remarks/>
[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.xmlsoap.org/soap/envelope/")]
public partial class facultType {
    
    private string faultcodeField;

    private string faultstringField;
    
    private string detailField;
    
    /// <remarks/>
    public string faultcode {
        get {
            return this.faultcodeField;
        }
        set {
            this.faultcodeField = value;
        }
    }
    
    /// <remarks/>
    public string faultstring {
        get {
            return this.faultstringField;
        }
        set {
            this.faultstringField = value;
        }
    }
    
    /// <remarks/>
    public string detail {
        get {
            return this.detailField;
        }
        set {
            this.detailField = value;
        }
    }
}
