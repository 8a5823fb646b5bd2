namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ReissuedFlownTypeFlightCouponData1 : CouponFlightSegmentType1 {
        
        private ReissuedFlownTypeFlightCouponDataIntermediateStop1[] intermediateStopField;
        
        private bool stopoverIndField;
        
        private bool stopoverIndFieldSpecified;
        
        private string involuntaryIndCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop1[] IntermediateStop {
            get {
                return this.intermediateStopField;
            }
            set {
                this.intermediateStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd {
            get {
                return this.stopoverIndField;
            }
            set {
                this.stopoverIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified {
            get {
                return this.stopoverIndFieldSpecified;
            }
            set {
                this.stopoverIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
