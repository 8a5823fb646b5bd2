namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderRequestTypeOffer14
    {

        private SimpleCurrencyPriceType14 totalOfferPriceField;

        private OrderRequestTypeOfferOfferItem14[] offerItemField;

        private string offerIDField;

        private string ownerField;

        private string responseIDField;

        public SimpleCurrencyPriceType14 TotalOfferPrice
        {
            get //FONK_OZELLIK_GERI_DONDUR: TotalOfferPrice
            {
                return this.totalOfferPriceField;
            }
            set //FONK_OZELLIK_AYARLA: TotalOfferPrice
            {
                this.totalOfferPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("OfferItem")]
        public OrderRequestTypeOfferOfferItem14[] OfferItem
        {
            get //FONK_OZELLIK_GERI_DONDUR: OfferItem
            {
                return this.offerItemField;
            }
            set //FONK_OZELLIK_AYARLA: OfferItem
            {
                this.offerItemField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OfferID
        {
            get //FONK_OZELLIK_GERI_DONDUR: OfferID
            {
                return this.offerIDField;
            }
            set //FONK_OZELLIK_AYARLA: OfferID
            {
                this.offerIDField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Owner
        {
            get //FONK_OZELLIK_GERI_DONDUR: Owner
            {
                return this.ownerField;
            }
            set //FONK_OZELLIK_AYARLA: Owner
            {
                this.ownerField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ResponseID
        {
            get //FONK_OZELLIK_GERI_DONDUR: ResponseID
            {
                return this.responseIDField;
            }
            set //FONK_OZELLIK_AYARLA: ResponseID
            {
                this.responseIDField = value;
            }
        }
    }
}
