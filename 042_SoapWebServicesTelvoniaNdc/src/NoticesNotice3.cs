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
    public class NoticesNotice3
    {

        private object itemField;

        [XmlElementAttribute("InventoryGuaranteeNotif", typeof(InventoryGuaranteeNotif3))]
        [XmlElementAttribute("PaymentRulesNotice", typeof(PaymentRulesNotice3))]
        [XmlElementAttribute("PriceVarianceNotice", typeof(PriceVarianceNotice3))]
        [XmlElementAttribute("PricingParametersNotice", typeof(PricingParametersNotice3))]
        [XmlElementAttribute("ServiceFilterNotice", typeof(ServiceFilterNotice3))]
        [XmlElementAttribute("TaxExemptionNotice", typeof(TaxExemptionNotice3))]
        public object Item
        {
            get => this.itemField;
            set => this.itemField = value;
        }
    }
}
