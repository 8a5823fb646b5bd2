namespace SoapWebServices.Telvonia.JallaNex {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRViewRS")]
    public partial class ReferenceSegmentServiceLocations {
        
        /// <remarks/>
        public string DepartureCode;
        
        /// <remarks/>
        public string DepartureCity;
        
        /// <remarks/>
        public string DeparturePoint;
        
        /// <remarks/>
        public string ArrivalCode;
        
        /// <remarks/>
        public string ArrivalCity;
        
        /// <remarks/>
        public string ArrivalPoint;
    }
}
