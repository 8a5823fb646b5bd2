namespace webservices.sabre
{
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatMap : SeatMap_ID
    {
        
        /// <remarks/>
        public Request RequestType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestTypeSpecified;
        
        /// <remarks/>
        public Enum_Provider Provider;
        
        /// <remarks/>
        public string Currency;
        
        /// <remarks/>
        public Flight Flight;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareAvailQualifiers")]
        public FareAvailQualifiers[] FareAvailQualifiers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RecommendedOffers")]
        public RecommendedOffers[] RecommendedOffers;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public Cabin1[] Cabin;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OfferId;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AmenityTable")]
        public AmenityTable1[] AmenityTable;
        
        /// <remarks/>
        public PriceList PriceList;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TaxTable")]
        public TaxTable[] TaxTable;
        
        /// <remarks/>
        public POS1 POS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://opentravel.org/common/message/v02")]
        public ExtensionPoint_Summary ExtensionPoint_Summary;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string correlationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool changeOfGaugeInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeOfGaugeIndSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("SeatMap", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SeatMap1 : SeatMap
    {
    }
}
