namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderViewRS")]
    public class ServiceFilterNoticeTypeResults18 {
        
        private ServiceFilterNoticeTypeResultsAppliedFilter9[] appliedFiltersField;
        
        private bool srvcFilterAppliedIndField;
        
        private bool srvcFilterAppliedIndFieldSpecified;

        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable=false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter9[] AppliedFilters {
            get {
                return this.appliedFiltersField;
            }
            set {
                this.appliedFiltersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd {
            get {
                return this.srvcFilterAppliedIndField;
            }
            set {
                this.srvcFilterAppliedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified {
            get {
                return this.srvcFilterAppliedIndFieldSpecified;
            }
            set {
                this.srvcFilterAppliedIndFieldSpecified = value;
            }
        }
    }
}
