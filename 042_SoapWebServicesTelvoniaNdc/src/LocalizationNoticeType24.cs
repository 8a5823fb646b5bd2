namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("LocalizationNoticeType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class LocalizationNoticeType24 : TrxProcessObjectBaseType14 {
        
        private Languages14 languagesField;
        
        private CurrCode15[] currenciesField;
        
        /// <remarks/>
        public Languages14 Languages {
            get {
                return this.languagesField;
            }
            set {
                this.languagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CurrCode", IsNullable=false)]
        public CurrCode15[] Currencies {
            get {
                return this.currenciesField;
            }
            set {
                this.currenciesField = value;
            }
        }
    }
}
