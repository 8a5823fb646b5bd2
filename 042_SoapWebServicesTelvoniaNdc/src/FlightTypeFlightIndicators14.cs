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
    public class FlightTypeFlightIndicators14
    {
        private bool pricingIndicatorField;
        private bool pricingIndicatorFieldSpecified;
        private bool connectionIndicatorField;
        private bool connectionIndicatorFieldSpecified;
        private bool e_TicketIndicatorField;
        private bool e_TicketIndicatorFieldSpecified;
        private bool ticketlessIndicatorField;
        private bool ticketlessIndicatorFieldSpecified;

        /// <remarks/>
        [XmlAttribute()]
        public bool PricingIndicator
        {
            get { return this.pricingIndicatorField; }
            set { this.pricingIndicatorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool PricingIndicatorSpecified
        {
            get { return this.pricingIndicatorFieldSpecified; }
            set { this.pricingIndicatorFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool ConnectionIndicator
        {
            get { return this.connectionIndicatorField; }
            set { this.connectionIndicatorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ConnectionIndicatorSpecified
        {
            get { return this.connectionIndicatorFieldSpecified; }
            set { this.connectionIndicatorFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool E_TicketIndicator
        {
            get { return this.e_TicketIndicatorField; }
            set { this.e_TicketIndicatorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool E_TicketIndicatorSpecified
        {
            get { return this.e_TicketIndicatorFieldSpecified; }
            set { this.e_TicketIndicatorFieldSpecified = value; }
        }

        /// <remarks/>
        [XmlAttribute()]
        public bool TicketlessIndicator
        {
            get { return this.ticketlessIndicatorField; }
            set { this.ticketlessIndicatorField = value; }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool TicketlessIndicatorSpecified
        {
            get { return this.ticketlessIndicatorFieldSpecified; }
            set { this.ticketlessIndicatorFieldSpecified = value; }
        }
    }
}
