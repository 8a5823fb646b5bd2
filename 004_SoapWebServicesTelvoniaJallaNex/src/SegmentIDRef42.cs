namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("SegmentIDRef", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class SegmentIDRef42 {
        
        /// <remarks/>
        [XmlAttribute()]
        public string OFFPoint;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ONPoint;
        
        /// <remarks/>
        [XmlAttribute()]
        public string RefType;
    }
}
