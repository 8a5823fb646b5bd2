namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class DetailCurrencyPriceTypeDetailsDetail8 {
        
        private CurrencyAmountOptType8 subTotalField;

        private string applicationField;

        private string refsField;

        private bool refundIndField;

        private bool refundIndFieldSpecified;

        public CurrencyAmountOptType8 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }

        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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
        public bool RefundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified {
            get {
                return this.refundIndFieldSpecified;
            }
            set {
                this.refundIndFieldSpecified = value;
            }
        }
    }
}
