namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    
    
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="MarketingDataType", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("MarketingDataType", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class MarketingDataType32 {
        /// <remarks/>
        public MarketingDataTypeMediaContent96 MediaContent;
        
        /// <remarks/>
        [XmlArrayItem("Text", typeof(string), IsNullable=false)]
        public string[] Message;
        
        [XmlAttribute()]
        public string Source;
    }
    
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public partial class MarketingDataTypeMediaContent96 {
        /// <remarks/>
        [XmlArrayItem("Image", IsNullable=false)]
        public MarketingDataTypeMediaContentImage64[] Images;
        
        /// <remarks/>
        [XmlArrayItem("Link", IsNullable=false)]
        public MarketingDataTypeMediaContentLink32[] MediaLinks;
    }
    
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public partial class MarketingDataTypeMediaContentImage64 {
        /// <remarks/>
        public MarketingDataTypeMediaContentImageHeight32 Height;
        
        /// <remarks/>
        public MarketingDataTypeMediaContentImageWidth32 Width;
        
        /// <remarks/>
        public string ImageData;
        /// <remarks/>
        [XmlArrayItem("Text", IsNullable=false)]
        public string[] ImageText;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ImageID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Caption;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Symbology;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Encoding;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Format;
    }
}
