using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    public class InvGuaranteeNoticeTypeResultsInventoryGuarantee9
    {

        private string invGuaranteeIDField;

        private InventoryGuaranteeTimeLimits9 inventoryGuaranteeTimeLimitsField;

        private MultiAssociationType9 associationsField;

        public string InvGuaranteeID
        {
            get => this.invGuaranteeIDField;
            set => this.invGuaranteeIDField = value;
        }

        public InventoryGuaranteeTimeLimits9 InventoryGuaranteeTimeLimits
        {
            get => this.inventoryGuaranteeTimeLimitsField;
            set => this.inventoryGuaranteeTimeLimitsField = value;
        }

        public MultiAssociationType9 Associations
        {
            get => this.associationsField;
            set => this.associationsField = value;
        }
    }
}
