using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "VoucherMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("VoucherMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class VoucherMethodType1
    {
        private string numberField;

        private VoucherMethodTypeEffectiveExpireDate1 effectiveExpireDateField;

        private CurrencyAmountOptType1 remainingValueField;

        private string refsField;

        public string Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }

        public VoucherMethodTypeEffectiveExpireDate1 EffectiveExpireDate
        {
            get
            {
                return this.effectiveExpireDateField;
            }
            set
            {
                this.effectiveExpireDateField = value;
            }
        }

        public CurrencyAmountOptType1 RemainingValue
        {
            get
            {
                return this.remainingValueField;
            }
            set
            {
                this.remainingValueField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
