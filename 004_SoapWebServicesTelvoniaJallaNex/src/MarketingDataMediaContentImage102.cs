using System;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MarketingDataMediaContentImage102 {
        public MarketingDataMediaContentImageHeight51 Height;
        
        public MarketingDataMediaContentImageWidth51 Width;
        
        public string ImageData;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ImageID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Symbology;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Encoding;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
    }
}
