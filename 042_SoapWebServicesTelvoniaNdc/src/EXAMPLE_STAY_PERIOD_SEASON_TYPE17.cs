namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StayPeriodSeasonType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodSeasonType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class StayPeriodSeasonType17 {
        
        private object[] itemsField;
        
        private string minimumStayField;
        
        private string maximumStayField;
        
        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Month", typeof(Month17))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod17))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinimumStay {
            get {
                return this.minimumStayField;
            }
            set {
                this.minimumStayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaximumStay {
            get {
                return this.maximumStayField;
            }
            set {
                this.maximumStayField = value;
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
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Month", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public partial class Month17 : MonthRepType17 {
    }
}
