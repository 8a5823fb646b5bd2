namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemTypeOrderItemPriceDetail18 : IFarePriceBaseType {

        private object itemField;

        private ItemsChoiceType14 itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BaseAmount", typeof(CurrencyAmountOptType))]
        [System.Xml.Serialization.XmlElementAttribute("TotalAmount", typeof(DetailCurrencyPriceType18))]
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
        public ItemsChoiceType14 ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }

        IFareFilingType IFarePriceBaseType.FareFiledIn => null;

        IFarePriceBaseTypeTotalAmount IFarePriceBaseType.TotalAmount => Item as IFarePriceBaseTypeTotalAmount;

        ICurrencyAmountOptType IFarePriceBaseType.BaseAmount => Item as ICurrencyAmountOptType;
    }
}
