using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/uprofile_v37_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/uprofile_v37_0", IsNullable=false)]
public class PaymentDetails : typeKeyTaggedElement {
    public PaymentPhone PaymentPhone;

    public PaymentAddress PaymentAddress;

    public typeDateOptions StartDate;

    public typeDateOptions ExpirationDate;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typePaymentType Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssuedToName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ExtendedPayment;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaymentSupplier;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AccountNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int PriorityOrder;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorityOrderSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string OwnerID;

    public PaymentDetails() {
        this.ExtendedPayment = false;
    }
}
