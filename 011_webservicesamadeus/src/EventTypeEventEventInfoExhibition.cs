using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventEventInfoExhibition {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ExhibitDetail", IsNullable=false)]
        public EventTypeEventEventInfoExhibitionExhibitDetail[] ExhibitDetails;
        
        public EventTypeEventEventInfoExhibitionExhibitorInfo ExhibitorInfo;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalDate", IsNullable=false)]
        public EventTypeEventEventInfoExhibitionAdditionalDate[] AdditionalDates;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventTypeEventEventInfoExhibitionType Type;
        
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
        public string UnitOfMeasureCode;
        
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
