namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class SeatAvailabilityRSSeatMap {
        
        private string segmentRefField;
        
        private SeatAvailabilityRSSeatMapCabin[] cabinField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public SeatAvailabilityRSSeatMapCabin[] Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
            }
        }
    }
}
