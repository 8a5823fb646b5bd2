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
    [XmlInclude(typeof(Media32))]
    [XmlType(TypeName="MediaType", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("MediaType", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class MediaType32 {
        
        /// <remarks/>
        public string Url;
        
        /// <remarks/>
        public MediaTypeWidth32 Width;
        
        /// <remarks/>
        public MediaTypeHeight32 Height;
        
        /// <remarks/>
        public MediaTypeType32 Type;
    }
}
