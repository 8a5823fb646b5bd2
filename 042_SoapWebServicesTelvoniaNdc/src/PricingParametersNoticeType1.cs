namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PricingParametersNoticeType",
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingParametersNoticeType",
        Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class PricingParametersNoticeType1 : TrxProcessObjectBaseType1
    {
        private object itemField;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Query", typeof(PricingParametersNoticeTypeQuery1))]
        [System.Xml.Serialization.XmlElementAttribute("Results", typeof(PricingParametersNoticeTypeResults1))]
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
