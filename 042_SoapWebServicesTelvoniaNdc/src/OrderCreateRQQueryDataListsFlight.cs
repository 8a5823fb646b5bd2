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
public class OrderCreateRQQueryDataListsFlight
{

    private TotalJourneyType10 journeyField;

    private SegmentReferences10 segmentReferencesField;

    private OrderCreateRQQueryDataListsFlightSettlement settlementField;

    private string refsField;

    private string flightKeyField;

    public TotalJourneyType10 Journey
    {
        get
        {
            return this.journeyField;
        }
        set
        {
            this.journeyField = value;
        }
    }

    public SegmentReferences10 SegmentReferences
    {
        get
        {
            return this.segmentReferencesField;
        }
        set
        {
            this.segmentReferencesField = value;
        }
    }

    public OrderCreateRQQueryDataListsFlightSettlement Settlement
    {
        get
        {
            return this.settlementField;
        }
        set
        {
            this.settlementField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
    public string FlightKey
    {
        get
        {
            return this.flightKeyField;
        }
        set
        {
            this.flightKeyField = value;
        }
    }
}
