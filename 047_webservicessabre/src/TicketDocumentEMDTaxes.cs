namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocument.EMD.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument.EMD.Taxes", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketDocumentEMDTaxes {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxAmountWithIndicators[] Tax;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int decimalPlaces;
    }
}
