namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType19))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrCommissionType19))]
    public partial class CommissionType19 {
        
        private object itemField;
        
        private string codeField;
        
        private Remarks19 remarksField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType19))]
        [System.Xml.Serialization.XmlElementAttribute("Percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public Remarks19 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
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
