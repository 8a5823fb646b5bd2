namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FulfillmentPartnerType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FulfillmentPartnerType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class FulfillmentPartnerType29 : PartnerCoreRepType19
    {
        private FulfillmentPartnerTypeFulfillment19[] fulfillmentsField;
        [System.Xml.Serialization.XmlArrayItemAttribute("Fulfillment", IsNullable = false)]
        public FulfillmentPartnerTypeFulfillment19[] Fulfillments
        {
            get
            {
                return fulfillmentsField;
            }
            set
            {
                fulfillmentsField = value;
            }
        }
    }
}
