namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class TaxExemptionNoticeTypeQueryNamed60
    {
        
        private CountryCode12[] countriesField;
        
        private string[] entitiesField;
        
        private string[] territoriesField;
        
        private TaxExemptionNoticeTypeQueryNamedTaxCode12[] taxCodesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CountryCode", IsNullable=false)]
        public CountryCode12[] Countries
        {
            get
            {
                return this.countriesField;
            }
            set
            {
                this.countriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Entity", IsNullable=false)]
        public string[] Entities
        {
            get
            {
                return this.entitiesField;
            }
            set
            {
                this.entitiesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Territory", IsNullable=false)]
        public string[] Territories
        {
            get
            {
                return this.territoriesField;
            }
            set
            {
                this.territoriesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxCode", IsNullable=false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode12[] TaxCodes
        {
            get
            {
                return this.taxCodesField;
            }
            set
            {
                this.taxCodesField = value;
            }
        }
    }
}
