namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace="http://eltatra.com/flx/FlightPriceRS", IsNullable=false)]
    public class AdvanceTicketing7 {
        
        /// <remarks/>
        public AdvanceReservation6 AdvanceReservation;
        
        /// <remarks/>
        public AdvanceDeparture6 AdvanceDeparture;
    }
}
