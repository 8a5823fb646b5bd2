namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class TicketAutoExchangeType28 {
        
        private TicketAutoExchangeTypePenalty18 penaltyField;
        
        private CurrencyAmountOptType18 originalAmountField;
        
        private CurrCode19 currCodeField;
        
        private TicketAutoExchangeTypeTicketNumber18[] ticketNumbersField;
        
        private string refsField;
        
        public TicketAutoExchangeTypePenalty18 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public CurrencyAmountOptType18 OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }
        
        public CurrCode19 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public TicketAutoExchangeTypeTicketNumber18[] TicketNumbers {
            get {
                return this.ticketNumbersField;
            }
            set {
                this.ticketNumbersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
