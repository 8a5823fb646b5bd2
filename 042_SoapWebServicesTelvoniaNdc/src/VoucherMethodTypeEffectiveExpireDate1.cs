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
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class VoucherMethodTypeEffectiveExpireDate1
    {
        private System.DateTime effectiveField;

        private bool effectiveFieldSpecified;

        private System.DateTime expirationField;

        private bool expirationFieldSpecified;

        [XmlElement(DataType = "date")]
        public System.DateTime Effective
        {
            get
            {
                return this.effectiveField;
            }
            set
            {
                this.effectiveField = value;
            }
        }

        [XmlIgnore()]
        public bool EffectiveSpecified
        {
            get
            {
                return this.effectiveFieldSpecified;
            }
            set
            {
                this.effectiveFieldSpecified = value;
            }
        }

        [XmlElement(DataType = "date")]
        public System.DateTime Expiration
        {
            get
            {
                return this.expirationField;
            }
            set
            {
                this.expirationField = value;
            }
        }

        [XmlIgnore()]
        public bool ExpirationSpecified
        {
            get
            {
                return this.expirationFieldSpecified;
            }
            set
            {
                this.expirationFieldSpecified = value;
            }
        }
    }
}
