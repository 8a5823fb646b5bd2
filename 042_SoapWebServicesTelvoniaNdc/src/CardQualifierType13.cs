namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CardQualifierType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class CardQualifierType13 {
        
        private string typeField;
        
        private string iIN_NumberField;
        
        private CurrencyAmountOptType13 amountField;
        
        private CurrCode14 currCodeField;
        
        private string refsField;
        
        private bool isPercentIndField;
        
        private bool isPercentIndFieldSpecified;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string IIN_Number {
            get {
                return this.iIN_NumberField;
            }
            set {
                this.iIN_NumberField = value;
            }
        }
        
        public CurrencyAmountOptType13 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public CurrCode14 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IsPercentInd {
            get {
                return this.isPercentIndField;
            }
            set {
                this.isPercentIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPercentIndSpecified {
            get {
                return this.isPercentIndFieldSpecified;
            }
            set {
                this.isPercentIndFieldSpecified = value;
            }
        }
    }
}
