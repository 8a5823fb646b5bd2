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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRS")]
    public class MarketingDataTypeMediaContentImage190 {
        
        public MarketingDataTypeMediaContentImageHeight95 Height;
        
        public MarketingDataTypeMediaContentImageWidth95 Width;
        
        public string ImageData;
        
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        [XmlAttributeAttribute()]
        public string ImageID;
        
        [XmlAttributeAttribute()]
        public string Caption;
        
        [XmlAttributeAttribute()]
        public string Symbology;
        
        [XmlAttributeAttribute()]
        public string Encoding;
        
        [XmlAttributeAttribute()]
        public string Format;
    }
}
