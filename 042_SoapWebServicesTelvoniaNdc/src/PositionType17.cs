using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[SerializableAttribute()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(TypeName="PositionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[XmlRootAttribute("PositionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
public class PositionType17 {
    private PositionTypeLatitude17 latitudeField;
    private PositionTypeLongitude17 longitudeField;
    private PositionTypeAltitude17 altitudeField;
    private string nACField;
    private string refsField;

    public PositionTypeLatitude17 Latitude {
        get {
            return this.latitudeField;
        }
        set {
            this.latitudeField = value;
        }
    }

    public PositionTypeLongitude17 Longitude {
        get {
            return this.longitudeField;
        }
        set {
            this.longitudeField = value;
        }
    }

    public PositionTypeAltitude17 Altitude {
        get {
            return this.altitudeField;
        }
        set {
            this.altitudeField = value;
        }
    }

    public string NAC {
        get {
            return this.nACField;
        }
        set {
            this.nACField = value;
        }
    }

    [XmlAttributeAttribute(DataType="IDREFS")]
    public string refs {
        get {
            return this.refsField;
        }
        set {
            this.refsField = value;
        }
    }
}
