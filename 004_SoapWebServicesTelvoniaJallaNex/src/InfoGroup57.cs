using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InfoGroup57 {
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo60[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error58[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData51[] MarketingData;
        
        public InfoGroupBackOffice100 BackOffice;
        
        public InfoGroupFeeGroup50 FeeGroup;
    }
}
