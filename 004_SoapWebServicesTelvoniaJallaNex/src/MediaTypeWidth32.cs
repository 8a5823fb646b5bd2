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
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    public partial class MediaTypeWidth32 {
        
        /// <remarks/>
        [XmlTextAttribute()]
        public int Value;
        
        /// <remarks/>
        [XmlAttribute()]
        public MediaSizeUnitType32 Unit;
    }
}
