namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupPrice16 {
        public TicketImageFareGroupTravelerGroupPriceBaseFare16 BaseFare;
        
        public NetRemit16 NetRemit;
        
        public Taxes28 Taxes;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageFareGroupTravelerGroupPriceAddCollectInd16 AddCollectInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AddCollectIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BulkMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AuditorMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PsgrMask;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AudAgtMask;
    }
}
