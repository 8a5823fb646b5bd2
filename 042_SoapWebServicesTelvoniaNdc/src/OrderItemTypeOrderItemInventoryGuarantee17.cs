using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [Serializable]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderItemTypeOrderItemInventoryGuarantee17
    {

        private string inventoryGuaranteeIDField;

        private InventoryGuaranteeTimeLimits17 inventoryGuaranteeTimeLimitsField;

        public string InventoryGuaranteeID
        {
            get
            {
                return this.inventoryGuaranteeIDField;
            }
            set
            {
                this.inventoryGuaranteeIDField = value;
            }
        }

        public InventoryGuaranteeTimeLimits17 InventoryGuaranteeTimeLimits
        {
            get
            {
                return this.inventoryGuaranteeTimeLimitsField;
            }
            set
            {
                this.inventoryGuaranteeTimeLimitsField = value;
            }
        }
    }
}
