namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DatePeriodRepType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("DatePeriodRepType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class DatePeriodRepType9 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified;
    }
}
