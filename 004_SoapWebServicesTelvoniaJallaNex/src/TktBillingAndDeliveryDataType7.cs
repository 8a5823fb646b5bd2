namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;


    using System.Diagnostics;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktBillingAndDeliveryDataType", Namespace="http://eltatra.com/flx/TicketAutoRefundQuoteRS", IsNullable=true)]
    public class TktBillingAndDeliveryDataType7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public FormOfPayment7[] FormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AddressGroup")]
        public TktBillingAndDeliveryDataTypeAddressGroup7[] AddressGroup;
    }
}
