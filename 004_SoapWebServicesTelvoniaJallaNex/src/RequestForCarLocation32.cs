namespace SoapWebServices.Telvonia.JallaNex {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Car out location from arrival point</summary>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="RequestForCarLocation", Namespace="http://eltatra.com/flx/FlightInformationRQ")]
    [XmlRoot("RequestForCarLocation", Namespace="http://eltatra.com/flx/FlightInformationRQ", IsNullable=true)]
    public partial class RequestForCarLocation32 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public string Category;
        
        /// <remarks/>
        public string Number;
    }
}
