namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class TaxDetailType15 : ITaxDetailType {
        
        private TaxDetailTypeBreakdown15 breakdownField;
        
        private TaxDetailTypeTotal15 totalField;
        
        /// <remarks/>
        public TaxDetailTypeBreakdown15 Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailTypeTotal15 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }

        ITaxDetailTypeBreakdown ITaxDetailType.Breakdown => this.Breakdown;

        ICurrencyAmountOptType ITaxDetailType.Total => this.Total;
    }
}
