namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public partial class CouponSoldAirlineTypeArrivalDateTime9 {
        
        private DateTime dateTimeField;
        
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
