#pragma warning disable 1591

namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRQ_v1", IsNullable=true)]
    public partial class AlertType {
        
        [System.Xml.Serialization.XmlElementAttribute("InventoryDiscrepancyAlert", typeof(InventoryDiscrepancyAlert))]
        [System.Xml.Serialization.XmlElementAttribute("PIN_AuthenticationAlert", typeof(PIN_AuthenticationAlert))]
        [System.Xml.Serialization.XmlElementAttribute("SecurePaymentAlert", typeof(SecurePaymentAlert))]
        public object Item;
    }
}

#pragma warning restore 1591
