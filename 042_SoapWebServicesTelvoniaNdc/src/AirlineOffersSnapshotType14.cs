using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
[XmlRoot("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
public partial class AirlineOffersSnapshotType14 {
    private AirlineOffersSnapshotTypePassengerQuantity14 passengerQuantityField;
    
    private AssociatedPassenger14 associatedPassengerField;
    
    private AirlineOffersSnapshotTypeSubTotal14 subTotalField;
    
    private AirlineOffersSnapshotTypeHighest14 highestField;
    
    private AirlineOffersSnapshotTypeLowest14 lowestField;
    
    private string matchedOfferQuantityField;
    
    private string refsField;
    
    public AirlineOffersSnapshotTypePassengerQuantity14 PassengerQuantity {
        get {
            return this.passengerQuantityField;
        }
        set {
            this.passengerQuantityField = value;
        }
    }
    
    public AssociatedPassenger14 AssociatedPassenger {
        get {
            return this.associatedPassengerField;
        }
        set {
            this.associatedPassengerField = value;
        }
    }
    
    public AirlineOffersSnapshotTypeSubTotal14 SubTotal {
        get {
            return this.subTotalField;
        }
        set {
            this.subTotalField = value;
        }
    }
    
    public AirlineOffersSnapshotTypeHighest14 Highest {
        get {
            return this.highestField;
        }
        set {
            this.highestField = value;
        }
    }
    
    public AirlineOffersSnapshotTypeLowest14 Lowest {
        get {
            return this.lowestField;
        }
        set {
            this.lowestField = value;
        }
    }
    
    [XmlElement(DataType="positiveInteger")]
    public string MatchedOfferQuantity {
        get {
            return this.matchedOfferQuantityField;
        }
        set {
            this.matchedOfferQuantityField = value;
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
}
