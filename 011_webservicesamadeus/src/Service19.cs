namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable=true)]
    public partial class DynamicPkgGlobalInfoType : ResGlobalInfoType {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DynamicPkgID", IsNullable=false)]
        public UniqueID_Type2[] DynamicPkgIDs;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public DynamicPkgGlobalInfoTypePromotion[] Promotions;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class DynamicPkgGlobalInfoTypePromotion {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Amount;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DecimalPlaces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecimalPlacesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Description;
    }
}
