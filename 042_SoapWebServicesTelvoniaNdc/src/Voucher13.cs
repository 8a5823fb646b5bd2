namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class Voucher13 {
        
        private string numberField;
        
        private VoucherEffectiveExpireDate13 effectiveExpireDateField;
        
        private VoucherName13 nameField;
        
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        public VoucherEffectiveExpireDate13 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }
        
        public VoucherName13 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
