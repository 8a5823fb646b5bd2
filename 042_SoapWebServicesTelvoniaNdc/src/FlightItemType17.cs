using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="FlightItemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("FlightItemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class FlightItemType17 {

    private GenericPriceType27 priceField;

    private FlightType17[] originDestinationField;

    private FareDetailType17 fareDetailField;

    private string refsField;

    public GenericPriceType27 Price {
        get {
            return this.priceField;
        }
        set {
            this.priceField = value;
        }
    }

    [XmlElement("OriginDestination")]
    public FlightType17[] OriginDestination {
        get {
            return this.originDestinationField;
        }
        set {
            this.originDestinationField = value;
        }
    }

    public FareDetailType17 FareDetail {
        get {
            return this.fareDetailField;
        }
        set {
            this.fareDetailField = value;
        }
    }

    [XmlAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
