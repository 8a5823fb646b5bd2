namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Cash", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public class Cash16 {
        
        private bool cashIndField;
        
        private bool cashIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CashInd {
            get {
                return this.cashIndField;
            }
            set {
                this.cashIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashIndSpecified {
            get {
                return this.cashIndFieldSpecified;
            }
            set {
                this.cashIndFieldSpecified = value;
            }
        }
    }
}
