namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class CouponSoldAirlineTypeDepartureDateTime9 {
        
        private DateTime dateTimeField;
        
        private string timeField;
        
        private bool dateTimeSpecifiedField;
        
        private bool shortDateSpecifiedField;
        
        private DateTime shortDateField;
        
        /// <remarks/>
        [XmlAttribute]
        public DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute]
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool DateTimeSpecified {
            get {
                return this.dateTimeSpecifiedField;
            }
            set {
                this.dateTimeSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore]
        public bool ShortDateSpecified {
            get {
                return this.shortDateSpecifiedField;
            }
            set {
                this.shortDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttribute(DataType = "date")]
        public DateTime ShortDate {
            get {
                return this.shortDateField;
            }
            set {
                this.shortDateField = value;
            }
        }
    }
}
