namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderListRQQueryFilters {
        
        private OrderListRQQueryFiltersAgency agencyField;
        
        private DatePeriodRepType11 createDateRangeField;
        
        /// <remarks/>
        public OrderListRQQueryFiltersAgency Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }
        
        /// <remarks/>
        public DatePeriodRepType11 CreateDateRange {
            get {
                return this.createDateRangeField;
            }
            set {
                this.createDateRangeField = value;
            }
        }
    }
}
