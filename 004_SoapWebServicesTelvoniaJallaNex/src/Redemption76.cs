namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class Redemption76 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem74[] Redeem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired74 Required;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}
