namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class SrvListReqParamsTypePricingFeeExemption : AssociatedObjectBaseType18 {
        
        private SrvListReqParamsTypePricingFeeExemptionFee[] feeField;
        
        private CountryCode18[] countryCodeField;
        
        private string[] provinceCodeField;
        
        private string governmentBodyField;
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public SrvListReqParamsTypePricingFeeExemptionFee[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode18[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode {
            get {
                return this.provinceCodeField;
            }
            set {
                this.provinceCodeField = value;
            }
        }
        
        public string GovernmentBody {
            get {
                return this.governmentBodyField;
            }
            set {
                this.governmentBodyField = value;
            }
        }
    }
}
