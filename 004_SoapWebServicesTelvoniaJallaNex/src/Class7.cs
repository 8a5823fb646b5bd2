namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceData", Namespace="http://eltatra.com/elvavel/RouteListRS", IsNullable=false)]
    public class ReferenceData78 {
        
        /// <remarks/>
        public ReferenceDataAirport78 Airport;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    public class ReferenceDataAirport78 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Code;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Long;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double Lat;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/elvavel/RouteListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/elvavel/RouteListRS", IsNullable=false)]
    public class ReferenceDefinitions78 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo78[] TravelerRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo78[] FlightRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo78[] ServiceRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo78[] FareRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo78[] SeatRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo78[] ChangeRefInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo78[] DeleteOtherRefInfo;
    }
}
