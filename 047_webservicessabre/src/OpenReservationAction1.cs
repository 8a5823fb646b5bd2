#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OpenReservationAction", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationAction", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
    public class OpenReservationAction1 {
        
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardApprovalAction", typeof(PaymentCardApprovalAction1))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardCorporateIDAction", typeof(PaymentCardCorporateIDAction1))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
}
#pragma warning restore 1591
