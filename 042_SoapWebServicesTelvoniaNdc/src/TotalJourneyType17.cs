using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="TotalJourneyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("TotalJourneyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class TotalJourneyType17 {

    private string timeField;

    private TotalJourneyTypeDistance17 distanceField;

    private string refsField;

    [XmlElement(DataType="duration")]
    public string Time {
        get {
            return this.timeField;
        }
        set {
            this.timeField = value;
        }
    }

    public TotalJourneyTypeDistance17 Distance {
        get {
            return this.distanceField;
        }
        set {
            this.distanceField = value;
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
