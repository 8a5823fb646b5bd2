namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public partial class SrvListReqParamsType : MessageParamsBaseType28 {
        
        private SrvListReqParamsTypeInventory inventoryField;
        
        private SrvListReqParamsTypeServiceFilters serviceFiltersField;
        
        private SrvListReqParamsTypePricing pricingField;
        
        private SrvListReqParamsTypeGroup groupField;
        
        public SrvListReqParamsTypeInventory Inventory {
            get {
                return this.inventoryField;
            }
            set {
                this.inventoryField = value;
            }
        }
        
        public SrvListReqParamsTypeServiceFilters ServiceFilters {
            get {
                return this.serviceFiltersField;
            }
            set {
                this.serviceFiltersField = value;
            }
        }
        
        public SrvListReqParamsTypePricing Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        public SrvListReqParamsTypeGroup Group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
    }
}
