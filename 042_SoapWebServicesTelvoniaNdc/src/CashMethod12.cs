using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("CashMethod", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class CashMethod12 : CashMethodType12 {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CashMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("CashMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class CashMethodType12 {

        private CurrencyAmountOptType12 amountField;

        private string terminalIDField;

        private string receiptIDField;

        private AgentUserID12 agentUserIDField;

        private CashMethodTypeAddress12 addressField;

        private string refsField;

        public CurrencyAmountOptType12 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public string TerminalID {
            get {
                return this.terminalIDField;
            }
            set {
                this.terminalIDField = value;
            }
        }

        public string ReceiptID {
            get {
                return this.receiptIDField;
            }
            set {
                this.receiptIDField = value;
            }
        }

        public AgentUserID12 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }

        public CashMethodTypeAddress12 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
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
