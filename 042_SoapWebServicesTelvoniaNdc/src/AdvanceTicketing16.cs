namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class AdvanceTicketing16 {

        private AdvanceTicketingAdvanceReservation16 advanceReservationField;

        private AdvanceTicketingAdvanceDeparture16 advanceDepartureField;

        public AdvanceTicketingAdvanceReservation16 AdvanceReservation {
            get {
                return this.advanceReservationField;
            }
            set {
                this.advanceReservationField = value;
            }
        }

        public AdvanceTicketingAdvanceDeparture16 AdvanceDeparture {
            get {
                return this.advanceDepartureField;
            }
            set {
                this.advanceDepartureField = value;
            }
        }
    }
}
