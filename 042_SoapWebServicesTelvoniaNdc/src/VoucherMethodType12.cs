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
    [XmlType(TypeName = "VoucherMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("VoucherMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class VoucherMethodType12 {

        private string numberField;

        private VoucherMethodTypeEffectiveExpireDate12 effectiveExpireDateField;

        private CurrencyAmountOptType12 remainingValueField;

        private string refsField;

        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        public VoucherMethodTypeEffectiveExpireDate12 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }

        public CurrencyAmountOptType12 RemainingValue {
            get {
                return this.remainingValueField;
            }
            set {
                this.remainingValueField = value;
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
