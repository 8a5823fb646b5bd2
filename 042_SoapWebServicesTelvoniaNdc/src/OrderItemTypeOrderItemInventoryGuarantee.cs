namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class OrderItemTypeOrderItemInventoryGuarantee {
        
        private string inventoryGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits inventoryGuaranteeTimeLimitsField;
        
        /// <remarks/>
        public string InventoryGuaranteeID {
            get {
                return this.inventoryGuaranteeIDField;
            }
            set {
                this.inventoryGuaranteeIDField = value;
            }
        }
        
        /// <remarks/>
        public InventoryGuaranteeTimeLimits InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }
}
