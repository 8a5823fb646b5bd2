namespace webservices.amadeus
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightOnlyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class FlightOnlyType11
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SegmentKey;

        /// <remarks/>
        public Departure11 Departure;

        /// <remarks/>
        public Arrival11 Arrival;

        /// <remarks/>
        public MarketingCarrierFlightType11 MarketingCarrier;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment11[] Equipment;

        /// <remarks/>
        public FlightOnlyTypeOperatingCarrier11 OperatingCarrier;

        /// <remarks/>
        public CabinType12 CabinType;

        /// <remarks/>
        public ClassOfService11 ClassOfService;

        /// <remarks/>
        public FlightDetailType11 Details;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
