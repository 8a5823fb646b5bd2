namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class TaxDetailTypeBreakdown1 : ITaxDetailTypeBreakdown {
        
        private string refsField;
        
        private TaxDetailTypeBreakdownTax1[] taxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailTypeBreakdownTax1[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }

        ITaxDetailTypeBreakdownTax[] ITaxDetailTypeBreakdown.Tax => this.Tax;
    }
}
