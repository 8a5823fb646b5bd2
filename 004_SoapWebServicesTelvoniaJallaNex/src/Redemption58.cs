using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class Redemption58 {
        
        /// <remarks/>
        [XmlElementAttribute("Redeem")]
        public RedemptionRedeem56[] Redeem;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public RedemptionRequired56 Required;
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}
