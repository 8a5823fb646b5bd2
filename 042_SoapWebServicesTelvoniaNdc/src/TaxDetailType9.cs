namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public class TaxDetailType9 : TaxCoreType8 {
        
        private TaxDetailTypeTotal9 totalField;
        
        private TaxDetailTypeBreakdown9 breakdownField;
        
        public TaxDetailTypeTotal9 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public TaxDetailTypeBreakdown9 Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
            }
        }
    }
}
