namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecord {
        
        [System.Xml.Serialization.XmlElementAttribute("Traveler", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Traveler6[] Traveler;
        
        [System.Xml.Serialization.XmlElementAttribute("FrequentTravelerGroup", 
            Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordFrequentTravelerGroup[] FrequentTravelerGroup;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public AirGroup1 AirGroup;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordFareGroup FareGroup;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MIRDownloadRSDocumentDirectPymtTransactionDirectPymtRecordPaymentInfo PaymentInfo;
        
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Service", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public ServicesGroupService2[] ServicesGroup;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketNumber;
    }
}
