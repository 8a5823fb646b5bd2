using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
public class FlightTypeFlightIndicators17 {

    private bool pricingIndicatorField;

    private bool pricingIndicatorFieldSpecified;

    private bool connectionIndicatorField;

    private bool connectionIndicatorFieldSpecified;

    private bool e_TicketIndicatorField;

    private bool e_TicketIndicatorFieldSpecified;

    private bool ticketlessIndicatorField;

    private bool ticketlessIndicatorFieldSpecified;

    [XmlAttribute]
    public bool PricingIndicator {
        get {
            return this.pricingIndicatorField;
        }
        set {
            this.pricingIndicatorField = value;
        }
    }

    [XmlIgnore]
    public bool PricingIndicatorSpecified {
        get {
            return this.pricingIndicatorFieldSpecified;
        }
        set {
            this.pricingIndicatorFieldSpecified = value;
        }
    }

    [XmlAttribute()]
    public bool ConnectionIndicator {
        get {
            return this.connectionIndicatorField;
        }
        set {
            this.connectionIndicatorField = value;
        }
    }

    [XmlIgnore]
    public bool ConnectionIndicatorSpecified {
        get {
            return this.connectionIndicatorFieldSpecified;
        }
        set {
            this.connectionIndicatorFieldSpecified = value;
        }
    }

    [XmlAttribute()]
    public bool E_TicketIndicator {
        get {
            return this.e_TicketIndicatorField;
        }
        set {
            this.e_TicketIndicatorField = value;
        }
    }

    [XmlIgnore]
    public bool E_TicketIndicatorSpecified {
        get {
            return this.e_TicketIndicatorFieldSpecified;
        }
        set {
            this.e_TicketIndicatorFieldSpecified = value;
        }
    }

    [XmlAttribute()]
    public bool TicketlessIndicator {
        get {
            return this.ticketlessIndicatorField;
        }
        set {
            this.ticketlessIndicatorField = value;
        }
    }

    [XmlIgnore]
    public bool TicketlessIndicatorSpecified {
        get {
            return this.ticketlessIndicatorFieldSpecified;
        }
        set {
            this.ticketlessIndicatorFieldSpecified = value;
        }
    }
}
