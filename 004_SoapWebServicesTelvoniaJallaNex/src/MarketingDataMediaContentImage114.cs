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
    public partial class MarketingDataMediaContentImage114 {
        
        /// <remarks/>
        public MarketingDataMediaContentImageHeight57 Height;
        
        /// <remarks/>
        public MarketingDataMediaContentImageWidth57 Width;
        
        /// <remarks/>
        public string ImageData;
        
        /// <remarks/>
        [XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] ImageText;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ImageID;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Caption;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Symbology;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Encoding;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Format;
    }
}
