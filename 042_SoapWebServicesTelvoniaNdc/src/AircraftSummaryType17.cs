using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="AircraftSummaryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRoot("AircraftSummaryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class AircraftSummaryType17 : AircraftCoreType17 {

    private string nameField;

    private string airlineEquipCodeField;

    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    public string AirlineEquipCode {
        get {
            return this.airlineEquipCodeField;
        }
        set {
            this.airlineEquipCodeField = value;
        }
    }
}
