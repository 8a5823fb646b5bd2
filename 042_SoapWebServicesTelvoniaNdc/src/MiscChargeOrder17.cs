using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
[System.Xml.Serialization.XmlRootAttribute("MiscChargeOrder", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
public partial class MiscChargeOrder17 {
    
    private string ticketNumberField;
    
    public string TicketNumber {
        get {
            return this.ticketNumberField;
        }
        set {
            this.ticketNumberField = value;
        }
    }
}
