namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocument.EMD.OptionalService", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument.EMD.OptionalService", Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class TicketDocumentEMDOptionalService {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reasonForIssuanceSubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyType;
    }
}
