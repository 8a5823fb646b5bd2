namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
	#nullable disable
    public class ReissuedFlownTypeFlightCouponData14 : CouponFlightSegmentType14 {
        
        private ReissuedFlownTypeFlightCouponDataIntermediateStop14[] intermediateStopField;
        
        private bool stopoverIndField;
        
        private bool stopoverIndFieldSpecified;
        
        private string involuntaryIndCodeField;

        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop14[] IntermediateStop {
            get {
                return this.intermediateStopField;
            }
            set {
                this.intermediateStopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd {
            get {
                return this.stopoverIndField;
            }
            set {
                this.stopoverIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified {
            get {
                return this.stopoverIndFieldSpecified;
            }
            set {
                this.stopoverIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode {
            get {
                return this.involuntaryIndCodeField;
            }
            set {
                this.involuntaryIndCodeField = value;
            }
        }
    }
}
