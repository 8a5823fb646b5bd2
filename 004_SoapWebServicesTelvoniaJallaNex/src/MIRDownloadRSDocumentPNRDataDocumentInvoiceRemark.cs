namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class MIRDownloadRSDocumentPNRDataDocumentInvoiceRemark {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerAssociation", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public TravelerAssociation[] TravelerAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute("FlightAssociation", Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public FlightAssociation[] FlightAssociation;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public Keyword Keyword;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KeywordSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://eltatra.com/flx/MIRDownloadRS")]
        public string Text;

    }
}
