namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Check", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public partial class Check16 {
        
        private int numberField;
        
        private bool numberFieldSpecified;
        
        private System.DateTime signedDateField;
        
        private bool signedDateFieldSpecified;
        
        private string orderToField;
        
        /// <remarks/>
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified {
            get {
                return this.numberFieldSpecified;
            }
            set {
                this.numberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime SignedDate {
            get {
                return this.signedDateField;
            }
            set {
                this.signedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignedDateSpecified {
            get {
                return this.signedDateFieldSpecified;
            }
            set {
                this.signedDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OrderTo {
            get {
                return this.orderToField;
            }
            set {
                this.orderToField = value;
            }
        }
    }
}
