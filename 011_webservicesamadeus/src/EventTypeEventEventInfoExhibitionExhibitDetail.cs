namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventEventInfoExhibitionExhibitDetail {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactPersonType1[] Contacts;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxExemptInfo")]
        public EventTypeEventEventInfoExhibitionExhibitDetailTaxExemptInfo[] TaxExemptInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExhibitTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BoothNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Height;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeightSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LengthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WidthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Units;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UnitOfMeasureCode;
    }
}
