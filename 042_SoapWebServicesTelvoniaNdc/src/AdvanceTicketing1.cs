using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("AdvanceTicketing", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class AdvanceTicketing1
    {

        private AdvanceTicketingAdvanceReservation1 advanceReservationField;

        private AdvanceTicketingAdvanceDeparture1 advanceDepartureField;

        public AdvanceTicketingAdvanceReservation1 AdvanceReservation
        {
            get
            {
                return this.advanceReservationField;
            }
            set
            {
                this.advanceReservationField = value;
            }
        }

        public AdvanceTicketingAdvanceDeparture1 AdvanceDeparture
        {
            get
            {
                return this.advanceDepartureField;
            }
            set
            {
                this.advanceDepartureField = value;
            }
        }
    }
}
