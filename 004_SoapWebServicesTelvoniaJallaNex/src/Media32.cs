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
    [XmlType(TypeName="Media", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("Media", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class Media32 : MediaType32 {
        
        /// <remarks/>
        [XmlElementAttribute("Preview")]
        public MediaType32[] Preview;
        
        /// <remarks/>
        public string Description;
    }
}
