using System;
using System.Xml.Serialization;

namespace webservices.sabre;

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentCardApprovalAction", Namespace="http://services.sabre.com/res/or/v1_11")]
[System.Xml.Serialization.XmlRootAttribute("PaymentCardApprovalAction", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public class PaymentCardApprovalAction1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PaymentCardApproval")]
    public PaymentCardApproval3[] PaymentCardApproval;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string fopElementId;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public OpenReservationOperation1 op;
}
