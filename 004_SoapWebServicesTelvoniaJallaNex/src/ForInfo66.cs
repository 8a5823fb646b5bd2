using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class ForInfo66 {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        [XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary67 PaymentProcessingSummary;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string SourceRef;
    }
}
