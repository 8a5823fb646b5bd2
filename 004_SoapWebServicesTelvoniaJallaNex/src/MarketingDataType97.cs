using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;


namespace SoapWebServices.Telvonia.JallaNex {
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/TicketRefundRS")]
    [XmlRootAttribute("MarketingDataType", Namespace="http://eltatra.com/flx/TicketRefundRS", IsNullable=true)]
    public class MarketingDataType97 {
        
        public MarketingDataTypeMediaContent291 MediaContent;
        
        [XmlArrayItemAttribute("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [XmlAttributeAttribute()]
        public string Source;
    }
}
