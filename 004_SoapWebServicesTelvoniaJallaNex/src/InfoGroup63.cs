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
    [XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class InfoGroup63 {
        
        /// <remarks/>
        [XmlElementAttribute("ForInfo")]
        public ForInfo66[] ForInfo;
        
        /// <remarks/>
        [XmlElementAttribute("Error")]
        public Error64[] Error;
        
        /// <remarks/>
        [XmlElementAttribute("MarketingData")]
        public MarketingData57[] MarketingData;
        
        /// <remarks/>
        public InfoGroupBackOffice112 BackOffice;
        
        /// <remarks/>
        public InfoGroupFeeGroup56 FeeGroup;
    }
}
