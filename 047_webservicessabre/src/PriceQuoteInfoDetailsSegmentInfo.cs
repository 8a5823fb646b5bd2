namespace webservices.sabre
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceQuoteInfoDetailsSegmentInfo
    {
        public PriceQuoteInfoDetailsSegmentInfoFlight Flight;
        
        public string FareBasis;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBefore;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterSpecified;
        
        public PriceQuoteInfoDetailsSegmentInfoBaggage Baggage;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FareComponentNumber;
        
        public PriceQuoteInfoDetailsSegmentInfoBrandedFare BrandedFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string segmentStatus;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string flown;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string segNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string segID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bookingStatus;
    }
}
