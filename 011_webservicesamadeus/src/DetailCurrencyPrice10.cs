namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class DetailCurrencyPrice10
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Total", typeof(CurrencyAmountOptType10))]
        public object Item;

        /// <remarks/>
        public DetailCurrencyPriceTypeFees10 Fees;
    }
}
