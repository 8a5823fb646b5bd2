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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
    public class FltPriceResParamsType : MessageParamsBaseType6 {

        private FltPriceResParamsTypePricing pricingField;

        /// <remarks/>
        public FltPriceResParamsTypePricing Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
    }
}
