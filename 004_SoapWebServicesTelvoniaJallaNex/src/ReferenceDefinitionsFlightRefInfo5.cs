namespace SoapWebServices.Telvonia.JallaNex
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/CCReportingDataRS")]
    public partial class ReferenceDefinitionsFlightRefInfo5 {
        
        public string AirlineCode;
        
        public FlightNumber5 FlightNumber;
        
        public Departure5 Departure;
        
        public Arrival5 Arrival;
        
        public string ClassOfService;
        
        [XmlAttributeAttribute()]
        public string AssociationID;
    }
}
