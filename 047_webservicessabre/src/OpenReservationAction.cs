#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("OpenReservationAction", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class OpenReservationAction {
        
        [System.Xml.Serialization.XmlElementAttribute("DisassociatedEMDPresentAction", typeof(DisassociatedEMDPresentAction))]
        [System.Xml.Serialization.XmlElementAttribute("LodgingConfirmationNumberUpdateAction", typeof(LodgingConfirmationNumberUpdateAction))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardApprovalAction", typeof(PaymentCardApprovalAction))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardAuthenticationAction", typeof(PaymentCardAuthenticationAction))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardCorporateIDAction", typeof(PaymentCardCorporateIDAction))]
        [System.Xml.Serialization.XmlElementAttribute("PaymentCardInterfaceUserRecordAction", typeof(PaymentCardInterfaceUserRecordAction))]
        [System.Xml.Serialization.XmlElementAttribute("VirtualCardDeployAction", typeof(VirtualCardDeployAction))]
        [System.Xml.Serialization.XmlElementAttribute("VirtualCardFaxAction", typeof(VirtualCardFaxAction))]
        public object Item;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }
}
#pragma warning restore 1591
