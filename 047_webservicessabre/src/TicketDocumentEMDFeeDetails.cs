namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocument.EMD.Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument.EMD.Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketDocumentEMDFeeDetails {
        
        public AmountCurrency Base;
        
        public AmountCurrency Equivalent;
        
        public AmountCurrency TotalTax;
        
        public AmountCurrency Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ancillaryId;
    }
}
