using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="DirectBillType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("DirectBillType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public partial class DirectBillType17 {
    
    private string directBillIDField;
    
    private string companyNameField;
    
    private string contactNameField;
    
    private DirectBillTypeAddress17 addressField;
    
    private string refsField;
    
    public string DirectBillID {
        get {
            return this.directBillIDField;
        }
        set {
            this.directBillIDField = value;
        }
    }
    
    public string CompanyName {
        get {
            return this.companyNameField;
        }
        set {
            this.companyNameField = value;
        }
    }
    
    public string ContactName {
        get {
            return this.contactNameField;
        }
        set {
            this.contactNameField = value;
        }
    }
    
    public DirectBillTypeAddress17 Address {
        get {
            return this.addressField;
        }
        set {
            this.addressField = value;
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
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public partial class DirectBillTypeAddress17 {
    
    private StructuredAddress17 structuredAddressField;
    
    private SimpleAddress17 simpleAddressField;

    private PaymentAddress17 paymentAddressField;

    public StructuredAddress17 StructuredAddress {
        get {
            return this.structuredAddressField;
        }
        set {
            this.structuredAddressField = value;
        }
    }
    
    public SimpleAddress17 SimpleAddress {
        get {
            return this.simpleAddressField;
        }
        set {
            this.simpleAddressField = value;
        }
    }


    public PaymentAddress17 PaymentAddress {
        get {
            return this.paymentAddressField;
        }
        set {
            this.paymentAddressField = value;
        }
    }
}
