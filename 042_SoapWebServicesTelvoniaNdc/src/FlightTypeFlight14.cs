using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = NamespaceConstants.OrderReshopRS)]
    public class FlightTypeFlight14
    {
        private string segmentKeyField;
        private string refsField;

        /// <remarks/>
        [XmlElement(DataType = "ID")]
        public string SegmentKey
        {
            get { return this.segmentKeyField; }
            set { this.segmentKeyField = value; }
        }

        /// <remarks/>
        public FlightTypeFlightIndicators14 Indicators { get; set; }

        /// <remarks/>
        public FlightTypeFlightStatus14 Status { get; set; }

        /// <remarks/>
        public Departure15 Departure { get; set; }

        /// <remarks/>
        public Arrival15 Arrival { get; set; }

        /// <remarks/>
        public MarketingCarrierFlightType14 MarketingCarrier { get; set; }

        /// <remarks/>
        public FlightTypeFlightOperatingCarrier14 OperatingCarrier { get; set; }

        /// <remarks/>
        public Equipment15 Equipment { get; set; }

        /// <remarks/>
        public CabinType14 CabinType { get; set; }

        /// <remarks/>
        public ClassOfService15 ClassOfService { get; set; }

        /// <remarks/>
        public FlightDetailType14 Details { get; set; }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }
}
