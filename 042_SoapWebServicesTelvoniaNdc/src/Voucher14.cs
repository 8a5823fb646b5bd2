using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("Voucher", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public class Voucher14
    {
        private string numberField;

        private VoucherEffectiveExpireDate14 effectiveExpireDateField;

        private VoucherName14 nameField;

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

        public VoucherEffectiveExpireDate14 EffectiveExpireDate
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

        public VoucherName14 Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }
}
