namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;


    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketAutoExchangeType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class TicketAutoExchangeType6 {
        
        private TicketAutoExchangeTypePenalty5 penaltyField;
        
        private CurrencyAmountOptType5 originalAmountField;
        
        private CurrCode6 currCodeField;
        
        private TicketAutoExchangeTypeTicketNumber5[] ticketNumbersField;
        
        private string refsField;
        
        /// <remarks/>
        public TicketAutoExchangeTypePenalty5 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType5 OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }
        
        /// <remarks/>
        public CurrCode6 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public TicketAutoExchangeTypeTicketNumber5[] TicketNumbers {
            get {
                return this.ticketNumbersField;
            }
            set {
                this.ticketNumbersField = value;
            }
        }
        
        /// <remarks/>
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
