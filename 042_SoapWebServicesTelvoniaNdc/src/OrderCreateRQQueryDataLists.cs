using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
public class OrderCreateRQQueryDataLists
{

    private PassengerType7[] passengerListField;

    private ContactInformationType7[] contactListField;

    private BagDisclosureList10 bagDisclosureListField;

    private OrderCreateRQQueryDataListsBaggageAllowance[] baggageAllowanceListField;

    private ClassOfServiceList10 classOfServiceListField;

    private ContentSourceList10 contentSourceListField;

    private Description10[] descriptionListField;

    private DisclosureList10 disclosureListField;

    private FareListFareGroup10[] fareListField;

    private ListOfFlightSegmentType10[] flightSegmentListField;

    private OrderCreateRQQueryDataListsFlight[] flightListField;

    private OriginDestination10[] originDestinationListField;

    private InstructionsList10 instructionsListField;

    private MediaList10 mediaListField;

    private PenaltyList10 penaltyListField;

    private PriceClassType10[] priceClassListField;

    private ServiceDefinitionType10[] serviceDefinitionListField;

    private TermsList10 termsListField;

    private OrderCreateRQQueryDataListsSeatDefinition[] seatDefinitionListField;

    [System.Xml.Serialization.XmlArrayItemAttribute("Passenger", IsNullable = false)]
    public PassengerType7[] PassengerList
    {
        get
        {
            return this.passengerListField;
        }
        set
        {
            this.passengerListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ContactInformation", IsNullable = false)]
    public ContactInformationType7[] ContactList
    {
        get
        {
            return this.contactListField;
        }
        set
        {
            this.contactListField = value;
        }
    }

    public BagDisclosureList10 BagDisclosureList
    {
        get
        {
            return this.bagDisclosureListField;
        }
        set
        {
            this.bagDisclosureListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("BaggageAllowance", IsNullable = false)]
    public OrderCreateRQQueryDataListsBaggageAllowance[] BaggageAllowanceList
    {
        get
        {
            return this.baggageAllowanceListField;
        }
        set
        {
            this.baggageAllowanceListField = value;
        }
    }

    public ClassOfServiceList10 ClassOfServiceList
    {
        get
        {
            return this.classOfServiceListField;
        }
        set
        {
            this.classOfServiceListField = value;
        }
    }

    public ContentSourceList10 ContentSourceList
    {
        get
        {
            return this.contentSourceListField;
        }
        set
        {
            this.contentSourceListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Description", IsNullable = false)]
    public Description10[] DescriptionList
    {
        get
        {
            return this.descriptionListField;
        }
        set
        {
            this.descriptionListField = value;
        }
    }

    public DisclosureList10 DisclosureList
    {
        get
        {
            return this.disclosureListField;
        }
        set
        {
            this.disclosureListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("FareGroup", IsNullable = false)]
    public FareListFareGroup10[] FareList
    {
        get
        {
            return this.fareListField;
        }
        set
        {
            this.fareListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("FlightSegment", IsNullable = false)]
    public ListOfFlightSegmentType10[] FlightSegmentList
    {
        get
        {
            return this.flightSegmentListField;
        }
        set
        {
            this.flightSegmentListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("Flight", IsNullable = false)]
    public OrderCreateRQQueryDataListsFlight[] FlightList
    {
        get
        {
            return this.flightListField;
        }
        set
        {
            this.flightListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("OriginDestination", IsNullable = false)]
    public OriginDestination10[] OriginDestinationList
    {
        get
        {
            return this.originDestinationListField;
        }
        set
        {
            this.originDestinationListField = value;
        }
    }

    public InstructionsList10 InstructionsList
    {
        get
        {
            return this.instructionsListField;
        }
        set
        {
            this.instructionsListField = value;
        }
    }

    public MediaList10 MediaList
    {
        get
        {
            return this.mediaListField;
        }
        set
        {
            this.mediaListField = value;
        }
    }

    public PenaltyList10 PenaltyList
    {
        get
        {
            return this.penaltyListField;
        }
        set
        {
            this.penaltyListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("PriceClass", IsNullable = false)]
    public PriceClassType10[] PriceClassList
    {
        get
        {
            return this.priceClassListField;
        }
        set
        {
            this.priceClassListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("ServiceDefinition", IsNullable = false)]
    public ServiceDefinitionType10[] ServiceDefinitionList
    {
        get
        {
            return this.serviceDefinitionListField;
        }
        set
        {
            this.serviceDefinitionListField = value;
        }
    }

    public TermsList10 TermsList
    {
        get
        {
            return this.termsListField;
        }
        set
        {
            this.termsListField = value;
        }
    }

    [System.Xml.Serialization.XmlArrayItemAttribute("SeatDefinition", IsNullable = false)]
    public OrderCreateRQQueryDataListsSeatDefinition[] SeatDefinitionList
    {
        get
        {
            return this.seatDefinitionListField;
        }
        set
        {
            this.seatDefinitionListField = value;
        }
    }
}
