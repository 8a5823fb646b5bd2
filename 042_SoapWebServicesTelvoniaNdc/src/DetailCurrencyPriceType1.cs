namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("DetailCurrencyPriceType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class DetailCurrencyPriceType1 : PriceCoreType1, IDetailCurrencyPriceType {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Total", typeof(CurrencyAmountOptType1))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        ICurrencyAmountOptType IDetailCurrencyPriceType.Total => Item as ICurrencyAmountOptType;
    }
}
