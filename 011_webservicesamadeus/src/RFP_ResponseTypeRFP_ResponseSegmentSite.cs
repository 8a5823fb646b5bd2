namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class RFP_ResponseTypeRFP_ResponseSegmentSite {
        
        public RFP_ResponseDetailType ResponseType;
        
        public RFP_ResponseTypeRFP_ResponseSegmentSiteContactInfos ContactInfos;
        
        public RFP_ResponseTypeRFP_ResponseSegmentSiteDates Dates;
        
        [System.Xml.Serialization.XmlElementAttribute("Comment")]
        public ParagraphType1[] Comment;
        
        public UniqueID_Type2 SiteID;
        
        public RFP_ResponseTypeRFP_ResponseSegmentSiteInsuranceInfos InsuranceInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Reference", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteReference[] References;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AdditionalInfo", IsNullable=false)]
        public RFP_ResponseTypeRFP_ResponseSegmentSiteAdditionalInfo[] AdditionalInfos;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Answer", IsNullable=false)]
        public CustomQuestionType[] Answers;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CrossSellIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CrossSellIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SimilarEventCount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SimilarEventCountSpecified;
    }
}
