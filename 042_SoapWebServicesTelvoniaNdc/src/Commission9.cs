namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("Commission", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=false)]
    public partial class Commission9 : CommissionType9 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType",Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InstrCommissionType9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType9))]
    public partial class CommissionType9 {
        
        private object itemField;
        
        private string codeField;
        
        private Remarks9 remarksField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType9))]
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
        
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrCommissionType",Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("InstrCommissionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderCommissionType9))]
    public partial class InstrCommissionType9 : CommissionType9 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderCommissionType",Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderCommissionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class OrderCommissionType9 : InstrCommissionType9 {
    }
}
