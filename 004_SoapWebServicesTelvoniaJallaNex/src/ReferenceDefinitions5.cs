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
    [XmlRootAttribute("ReferenceDefinitions", Namespace="http://eltatra.com/flx/CCReportingDataRS", IsNullable=false)]
    public partial class ReferenceDefinitions5 {
        [XmlElementAttribute("TravelerRefInfo")]
        public ReferenceDefinitionsTravelerRefInfo5[] TravelerRefInfo;
        
        [XmlElementAttribute("FlightRefInfo")]
        public ReferenceDefinitionsFlightRefInfo5[] FlightRefInfo;
        
        [XmlElementAttribute("ServiceRefInfo")]
        public ReferenceDefinitionsServiceRefInfo5[] ServiceRefInfo;
        
        [XmlElementAttribute("FareRefInfo")]
        public ReferenceDefinitionsFareRefInfo5[] FareRefInfo;
        
        [XmlElementAttribute("SeatRefInfo")]
        public ReferenceDefinitionsSeatRefInfo5[] SeatRefInfo;
        
        [XmlElementAttribute("ChangeRefInfo")]
        public ReferenceDefinitionsChangeRefInfo5[] ChangeRefInfo;
        
        [XmlElementAttribute("DeleteOtherRefInfo")]
        public ReferenceDefinitionsDeleteOtherRefInfo5[] DeleteOtherRefInfo;
    }
}
