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
    [XmlTypeAttribute(TypeName = "SettlementType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("SettlementType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class SettlementType10
    {

        private FeeSurchargeType10[] surchargesField;

        private SettlementTypeFees9 feesField;

        [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType10[] Surcharges
        {
            get => this.surchargesField;
            set => this.surchargesField = value;
        }

        public SettlementTypeFees9 Fees
        {
            get => this.feesField;
            set => this.feesField = value;
        }
    }
}
