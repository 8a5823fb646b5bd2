namespace SoapWebServices.Telvonia.Ndc
{
    using System;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LocalizationNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class LocalizationNoticeType10 : TrxProcessObjectBaseType9
    {
        private Languages9 languagesField;

        private CurrCode10[] currenciesField;

        /// <remarks/>
        public Languages9 Languages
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable = false)]
        public CurrCode10[] Currencies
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
