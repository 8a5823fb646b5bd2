namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
public class SecurePaymentAlertTypeAirline {
    private SecurePaymentAlertTypeAirlineID idField;
    private SecurePaymentAlertTypeAirlineName nameField;
    private SecurePaymentAlertTypeAirlineCountryCode countryCodeField;
    
    /// <remarks/>
    public SecurePaymentAlertTypeAirlineID ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeAirlineName Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public SecurePaymentAlertTypeAirlineCountryCode CountryCode {
        get {
            return this.countryCodeField;
        }
        set {
            this.countryCodeField = value;
        }
    }
}
