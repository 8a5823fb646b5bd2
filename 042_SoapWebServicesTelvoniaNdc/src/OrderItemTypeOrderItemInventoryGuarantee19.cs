using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItemInventoryGuarantee19 {
        
        private string inventoryGuaranteeIDField;
        
        private InventoryGuaranteeTimeLimits19 inventoryGuaranteeTimeLimitsField;
        
        public string InventoryGuaranteeID {
            get {
                return this.inventoryGuaranteeIDField;
            }
            set {
                this.inventoryGuaranteeIDField = value;
            }
        }
        
        public InventoryGuaranteeTimeLimits19 InventoryGuaranteeTimeLimits {
            get {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }
}
