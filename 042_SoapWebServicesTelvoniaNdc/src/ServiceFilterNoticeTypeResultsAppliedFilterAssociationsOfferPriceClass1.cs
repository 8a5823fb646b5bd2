namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true,
        Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOfferPriceClass1
    {
        private string priceClassReferenceField;

        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string PriceClassReference
        {
            get
            {
                return this.priceClassReferenceField;
            }
            set
            {
                this.priceClassReferenceField = value;
            }
        }
    }
}
