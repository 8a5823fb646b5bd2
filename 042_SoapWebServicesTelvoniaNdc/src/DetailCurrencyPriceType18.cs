namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class DetailCurrencyPriceType18 : IDetailCurrencyPriceType {

        private object itemField;

        private ItemChoiceType22 itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NUC", typeof(CurrencyAmountOptType))]
        [System.Xml.Serialization.XmlElementAttribute("Total", typeof(CurrencyAmountOptType))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType22 ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        ICurrencyAmountOptType IDetailCurrencyPriceType.Total => ItemsElementName == ItemChoiceType22.Total ? Item as ICurrencyAmountOptType : null;
    }
}
