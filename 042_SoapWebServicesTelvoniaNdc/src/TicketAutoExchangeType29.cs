using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketAutoExchangeType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketAutoExchangeType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class TicketAutoExchangeType29 {
        
        private TicketAutoExchangeTypePenalty19 penaltyField;
        
        private CurrencyAmountOptType19 originalAmountField;
        
        private CurrCode20 currCodeField;
        
        private TicketAutoExchangeTypeTicketNumber19[] ticketNumbersField;
        
        private string refsField;
        
        public TicketAutoExchangeTypePenalty19 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public CurrencyAmountOptType19 OriginalAmount {
            get {
                return this.originalAmountField;
            }
            set {
                this.originalAmountField = value;
            }
        }
        
        public CurrCode20 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("TicketNumber", IsNullable=false)]
        public TicketAutoExchangeTypeTicketNumber19[] TicketNumbers {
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
