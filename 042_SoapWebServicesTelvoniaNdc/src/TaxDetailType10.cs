namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class TaxDetailType10 : TaxCoreType9, ITaxDetailType {
        
        private TaxDetailTypeBreakdown10 breakdownField;
        
        private TaxDetailTypeTotal10 totalField;
        
        /// <remarks/>
        public TaxDetailTypeBreakdown10 Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailTypeTotal10 Total {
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
