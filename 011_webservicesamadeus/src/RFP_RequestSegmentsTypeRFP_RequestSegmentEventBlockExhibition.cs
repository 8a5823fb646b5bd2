namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockExhibition {
        
        [System.Xml.Serialization.XmlElementAttribute("ExhibitDetail")]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockExhibitionExhibitDetail[] ExhibitDetail;
        
        public ParagraphType1 Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RFP_RequestSegmentsTypeRFP_RequestSegmentEventBlockExhibitionType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KitDistributionCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string KitFormatCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool GeneralServiceContractorInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GeneralServiceContractorIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long GrossExhibitionSpace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GrossExhibitionSpaceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long NetExhibitionSpace;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetExhibitionSpaceSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string GrossUnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NetUnitOfMeasure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ExhibitQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExhibitQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long CompanyQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompanyQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SecuredAreaIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SecuredAreaIndicatorSpecified;
    }
}
