using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "FlightDepartureType", Namespace = NamespaceConstants.OrderReshopRS)]
    [XmlRoot("FlightDepartureType", Namespace = NamespaceConstants.OrderReshopRS, IsNullable = true)]
    public class FlightDepartureType14 : IFlightDepartureType
    {
        private FlightDepartureTypeAirportCode14 airportCodeField;
        private System.DateTime dateField;
        private string timeField;
        private string airportNameField;
        private FlightDepartureTypeTerminal14 terminalField;
        private string refsField;

        /// <remarks/>
        public FlightDepartureTypeAirportCode14 AirportCode 
        { 
            get { return this.airportCodeField; } 
            set { this.airportCodeField = value; } 
        }

        /// <remarks/>
        [XmlElement(DataType = "date")]
        public System.DateTime Date 
        { 
            get { return this.dateField; } 
            set { this.dateField = value; } 
        }

        /// <remarks/>
        public string Time 
        { 
            get { return this.timeField; } 
            set { this.timeField = value; } 
        }

        /// <remarks/>
        public string AirportName 
        { 
            get { return this.airportNameField; } 
            set { this.airportNameField = value; } 
        }

        /// <remarks/>
        public FlightDepartureTypeTerminal14 Terminal 
        { 
            get { return this.terminalField; } 
            set { this.terminalField = value; } 
        }

        /// <remarks/>
        [XmlAttribute(DataType = "IDREFS")]
        public string refs 
        { 
            get { return this.refsField; } 
            set { this.refsField = value; } 
        }

        IFlightDepartureTypeAirportCode IFlightDepartureType.AirportCode { get => this.AirportCode; }
        IFlightTerminal IFlightDepartureType.Terminal { get => Terminal; }
    }
}
