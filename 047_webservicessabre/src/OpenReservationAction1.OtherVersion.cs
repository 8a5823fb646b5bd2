using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationAction", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("OpenReservationAction", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class OpenReservationAction1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentCardApprovalAction")]
    public PaymentCardApprovalAction1 Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;
}
