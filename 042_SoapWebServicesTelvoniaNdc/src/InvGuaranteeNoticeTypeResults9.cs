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
    public class InvGuaranteeNoticeTypeResults9
    {

        private InvGuaranteeNoticeTypeResultsInventoryGuarantee9 inventoryGuaranteeField;

        private bool noGuaranteeIndField;

        private bool noGuaranteeIndFieldSpecified;

        public InvGuaranteeNoticeTypeResultsInventoryGuarantee9 InventoryGuarantee
        {
            get => this.inventoryGuaranteeField;
            set => this.inventoryGuaranteeField = value;
        }

        [XmlAttributeAttribute()]
        public bool NoGuaranteeInd
        {
            get => this.noGuaranteeIndField;
            set => this.noGuaranteeIndField = value;
        }

        [XmlIgnoreAttribute()]
        public bool NoGuaranteeIndSpecified
        {
            get => this.noGuaranteeIndFieldSpecified;
            set => this.noGuaranteeIndFieldSpecified = value;
        }
    }
}
