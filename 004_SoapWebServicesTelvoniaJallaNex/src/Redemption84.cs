#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class Redemption84 {
        
        [System.Xml.Serialization.XmlElementAttribute("Redeem")]
        public RedemptionRedeem82[] Redeem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public RedemptionRequired82 Required;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}

#pragma warning restore 1591
