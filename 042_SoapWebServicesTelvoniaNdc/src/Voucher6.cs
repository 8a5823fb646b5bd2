using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class Voucher6
    {

        private string numberField;

        private VoucherEffectiveExpireDate6 effectiveExpireDateField;

        private VoucherName6 nameField;

        /// <remarks/>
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

        /// <remarks/>
        public VoucherEffectiveExpireDate6 EffectiveExpireDate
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

        /// <remarks/>
        public VoucherName6 Name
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
