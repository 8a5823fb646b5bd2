namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FlightDetailTypeStops5 : IFlightDetailTypeStops
    {
        
        private string stopQuantityField;
        
        private StopLocations5 stopLocationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string StopQuantity
        {
            get
            {
                return this.stopQuantityField;
            }
            set
            {
                this.stopQuantityField = value;
            }
        }
        
        public StopLocations5 StopLocations
        {
            get
            {
                return this.stopLocationsField;
            }
            set
            {
                this.stopLocationsField = value;
            }
        }
    }
}
