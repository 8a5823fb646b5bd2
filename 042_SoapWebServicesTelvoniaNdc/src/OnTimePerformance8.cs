namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("OnTimePerformance", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public class OnTimePerformance8 {
        
        private decimal percentField;
        
        private bool percentFieldSpecified;
        
        private string periodField;
        
        private string typeField;
        
        private decimal latePercentField;
        
        private bool latePercentFieldSpecified;
        
        private decimal cancelledPercentField;
        
        private bool cancelledPercentFieldSpecified;
        
        private bool specialHighlightIndField;
        
        private bool specialHighlightIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal Percent {
            get {
                return this.percentField;
            }
            set {
                this.percentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentSpecified {
            get {
                return this.percentFieldSpecified;
            }
            set {
                this.percentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="gYearMonth")]
        public string Period {
            get {
                return this.periodField;
            }
            set {
                this.periodField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="NMTOKEN")]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal LatePercent {
            get {
                return this.latePercentField;
            }
            set {
                this.latePercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LatePercentSpecified {
            get {
                return this.latePercentFieldSpecified;
            }
            set {
                this.latePercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal CancelledPercent {
            get {
                return this.cancelledPercentField;
            }
            set {
                this.cancelledPercentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelledPercentSpecified {
            get {
                return this.cancelledPercentFieldSpecified;
            }
            set {
                this.cancelledPercentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SpecialHighlightInd {
            get {
                return this.specialHighlightIndField;
            }
            set {
                this.specialHighlightIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecialHighlightIndSpecified {
            get {
                return this.specialHighlightIndFieldSpecified;
            }
            set {
                this.specialHighlightIndFieldSpecified = value;
            }
        }
    }
}
