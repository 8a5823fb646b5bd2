namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FltSegmentMaxTimePreferencesTypeMaxFlightTime9 {
        private decimal timeAmountField;
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM9 uOMField;
        
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
            }
        }
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM9 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
}
