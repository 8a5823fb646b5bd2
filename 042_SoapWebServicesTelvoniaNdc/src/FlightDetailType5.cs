namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightDetailType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightDetailType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FlightDetailType5 : IFlightDetailType
    {
        
        private string flightSegmentTypeField;
        
        private FlightDistance5 flightDistanceField;
        
        private FlightDuration5 flightDurationField;
        
        private FlightDetailTypeStops5 stopsField;
        
        private ResDateTime5 resDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private string refsField;
        
        IResDateTime IFlightDetailType.ResDateTime => this.ResDateTime;
        
        IFlightDetailTypeStops IFlightDetailType.Stops => Stops;

        public string FlightSegmentType
        {
            get
            {
                return this.flightSegmentTypeField;
            }
            set
            {
                this.flightSegmentTypeField = value;
            }
        }
        
        public FlightDistance5 FlightDistance
        {
            get
            {
                return this.flightDistanceField;
            }
            set
            {
                this.flightDistanceField = value;
            }
        }
        
        public FlightDuration5 FlightDuration
        {
            get
            {
                return this.flightDurationField;
            }
            set
            {
                this.flightDurationField = value;
            }
        }
        
        public FlightDetailTypeStops5 Stops
        {
            get
            {
                return this.stopsField;
            }
            set
            {
                this.stopsField = value;
            }
        }
        
        public ResDateTime5 ResDateTime
        {
            get
            {
                return this.resDateTimeField;
            }
            set
            {
                this.resDateTimeField = value;
            }
        }
        
        public string TourOperatorFlightID
        {
            get
            {
                return this.tourOperatorFlightIDField;
            }
            set
            {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
