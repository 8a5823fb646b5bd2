using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CardQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class CardQualifierType10 {
        
        private string typeField;
        
        private string iIN_NumberField;
        
        private CurrencyAmountOptType10 amountField;
        
        private CurrCode11 currCodeField;
        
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
        
        public CurrencyAmountOptType10 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public CurrCode11 CurrCode {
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
