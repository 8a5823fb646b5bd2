namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceFilterNoticeTypeResults2
    {
        private ServiceFilterNoticeTypeResultsAppliedFilter1[] appliedFiltersField;

        private bool srvcFilterAppliedIndField;

        private bool srvcFilterAppliedIndFieldSpecified;

        /// <remarks />
        [System.Xml.Serialization.XmlArrayItemAttribute("AppliedFilter", IsNullable = false)]
        public ServiceFilterNoticeTypeResultsAppliedFilter1[] AppliedFilters
        {
            get
            {
                return this.appliedFiltersField;
            }
            set
            {
                this.appliedFiltersField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SrvcFilterAppliedInd
        {
            get
            {
                return this.srvcFilterAppliedIndField;
            }
            set
            {
                this.srvcFilterAppliedIndField = value;
            }
        }

        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SrvcFilterAppliedIndSpecified
        {
            get
            {
                return this.srvcFilterAppliedIndFieldSpecified;
            }
            set
            {
                this.srvcFilterAppliedIndFieldSpecified = value;
            }
        }
    }
}
