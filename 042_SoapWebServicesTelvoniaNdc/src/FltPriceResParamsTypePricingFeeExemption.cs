namespace SoapWebServices.Telvonia.Ndc {
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    public class FltPriceResParamsTypePricingFeeExemption : AssociatedObjectBaseType5 {
        private FltPriceResParamsTypePricingFeeExemptionFee[] feeField;

        private CountryCode5[] countryCodeField;

        private string[] provinceCodeField;

        private string governmentBodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public FltPriceResParamsTypePricingFeeExemptionFee[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode5[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode {
            get {
                return this.provinceCodeField;
            }
            set {
                this.provinceCodeField = value;
            }
        }

        /// <remarks/>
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
