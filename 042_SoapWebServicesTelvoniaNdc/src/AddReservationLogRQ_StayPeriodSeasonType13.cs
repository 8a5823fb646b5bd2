namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StayPeriodSeasonType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodSeasonType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class StayPeriodSeasonType13 {
        
        private object[] itemsField;
        
        private string minimumStayField;
        
        private string maximumStayField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Month", typeof(Month13))]
        [System.Xml.Serialization.XmlElementAttribute("QuarterPeriod", typeof(QuarterPeriod13))]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Month", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public class Month13 : MonthRepType13 {
    }
}
