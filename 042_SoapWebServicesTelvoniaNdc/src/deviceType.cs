namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/AirShoppingRQ", IsNullable=true)]
public class DeviceType {
    
    private DeviceTypeType typeField;
    
    private PhoneNumber phoneNumberField;
    
    private string iP_AddressField;
    
    private string mAC_AddressField;
    
    private string nameField;
    
    /// <remarks/>
    public DeviceTypeType Type {
        get {
            return this.typeField;
        }
        set {
            this.typeField = value;
        }
    }
    
    /// <remarks/>
    public PhoneNumber PhoneNumber {
        get {
            return this.phoneNumberField;
        }
        set {
            this.phoneNumberField = value;
        }
    }
    
    /// <remarks/>
    public string IP_Address {
        get {
            return this.iP_AddressField;
        }
        set {
            this.iP_AddressField = value;
        }
    }
    
    /// <remarks/>
    public string MAC_Address {
        get {
            return this.mAC_AddressField;
        }
        set {
            this.mAC_AddressField = value;
        }
    }
    
    /// <remarks/>
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}
