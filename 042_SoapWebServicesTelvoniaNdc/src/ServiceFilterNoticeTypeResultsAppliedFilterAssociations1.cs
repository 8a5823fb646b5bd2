namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations1
    {
        private object itemField;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Offer",
            typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer1))]
        [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderItemAssociationType2))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
    }
}
