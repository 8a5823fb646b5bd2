using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponent", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class FareComponent3
    {
        /// <remarks/>
        public FiledCurrencyCode23 FiledCurrencyCode { get; set; }

        /// <remarks/>
        public CurrencyCode23 CurrencyCode { get; set; }

        /// <remarks/>
        public FiledAmount23 FiledAmount { get; set; }

        /// <remarks/>
        public FareComponentBaseFare3 BaseFare { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Discount")]
        public FareComponentDiscount3[] Discount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Markup")]
        public FareComponentMarkup3[] Markup { get; set; }

        /// <remarks/>
        public Taxes3 Taxes { get; set; }

        /// <remarks/>
        public ExemptedTaxes3 ExemptedTaxes { get; set; }

        /// <remarks/>
        public System.DateTime BaseAmountGuaranteeTimeLimit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseAmountGuaranteeTimeLimitSpecified { get; set; }

        /// <remarks/>
        public System.DateTime TaxSummaryGuaranteeTimeLimit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxSummaryGuaranteeTimeLimitSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Fare { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Total { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string PU { get; set; }
    }
}
