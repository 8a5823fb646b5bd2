using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class FareRulesTypeTicketing2 : IFareRulesTypeTicketing
    {
        private bool ticketlessIndField;
        private bool ticketlessIndFieldSpecified;

        private string instantPurchaseField;

        private string[] endorsementsField;

        public bool TicketlessInd
        {
            get
            {
                return this.ticketlessIndField;
            }
            set
            {
                this.ticketlessIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketlessIndSpecified
        {
            get
            {
                return this.ticketlessIndFieldSpecified;
            }
            set
            {
                this.ticketlessIndFieldSpecified = value;
            }
        }

        public string InstantPurchase
        {
            get
            {
                return this.instantPurchaseField;
            }
            set
            {
                this.instantPurchaseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Endorsement", IsNullable = false)]
        public string[] Endorsements
        {
            get
            {
                return this.endorsementsField;
            }
            set
            {
                this.endorsementsField = value;
            }
        }
    }
}
