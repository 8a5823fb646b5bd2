namespace SoapWebServices.Telvonia.Ndc
{
    [System.Xml.Serialization.XmlTypeAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderListRS", AnonymousType=false)]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LocalizationNoticeType22 : TrxProcessObjectBaseType12
    {
        private Languages12 languagesField;
        private CurrCode13[] currenciesField;

        public Languages12 Languages
        {
            get
            {
                return this.languagesField;
            }
            set
            {
                this.languagesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode13[] Currencies
        {
            get
            {
                return this.currenciesField;
            }
            set
            {
                this.currenciesField = value;
            }
        }
    }
}
