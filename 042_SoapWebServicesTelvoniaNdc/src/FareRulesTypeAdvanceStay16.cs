namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public class FareRulesTypeAdvanceStay16 {
        private AdvancePurchase16 advancePurchaseField;
        private AdvanceTicketing16 advanceTicketingField;
        private MinimumStay16 minimumStayField;
        private MaximumStay16 maximumStayField;

        public AdvancePurchase16 AdvancePurchase {
            get {
                return this.advancePurchaseField;
            }
            set {
                this.advancePurchaseField = value;
            }
        }

        public AdvanceTicketing16 AdvanceTicketing {
            get {
                return this.advanceTicketingField;
            }
            set {
                this.advanceTicketingField = value;
            }
        }

        public MinimumStay16 MinimumStay {
            get {
                return this.minimumStayField;
            }
            set {
                this.minimumStayField = value;
            }
        }

        public MaximumStay16 MaximumStay {
            get {
                return this.maximumStayField;
            }
            set {
                this.maximumStayField = value;
            }
        }
    }
}
