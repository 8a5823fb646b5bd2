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
    public class EMDInfoEMDTotalFeeGroup3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public EMDInfoEMDTotalFeeGroupFee6[] Fee { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Amount { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalFeeGroupFee6
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer" )]
        public string Amount { get; set; }

        /// <remarks/>
        public string Description { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] DescriptionDetails { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("ExemptedTaxes", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class ExemptedTaxes3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public Tax3[] Tax { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Amount { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Failure", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class Failure3
    {
        /// <remarks/>
        public FailureAmount3 Amount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text { get; set; }

        /// <remarks/>
        public Taxes3 Taxes { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Total { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType = "integer" )]
        public string Amount1 { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FailureAmount3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FailureAmountUnit3 Unit { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareComponentBaseFare3
    {
        /// <remarks/>
        public FareComponentBaseFareSurcharges3 Surcharges { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Amount { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareComponentBaseFareSurcharges3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Surcharge")]
        public FareComponentBaseFareSurchargesSurcharge3[] Surcharge { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Amount { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareComponentBaseFareSurchargesSurcharge3
    {
        /// <remarks/>
        public string Designator { get; set; }

        /// <remarks/>
        public string Description { get; set; }

        /// <remarks/>
        public FiledCurrencyCode23 FiledCurrencyCode { get; set; }

        /// <remarks/>
        public FiledAmount23 FiledAmount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Amount { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer" )]
        public string Segment { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareComponentDiscount3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareComponentDiscountType3 Type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer" )]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FareComponentMarkup3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public FareComponentMarkupType3 Type { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CodeID { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Reason { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType = "integer" )]
        public string Value { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Feature", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class Feature3
    {
        /// <remarks/>
        public string Code { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
        public CustomPrice3[] CustomPrice { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public string[] SSR { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public string[] ZENBEVIA { get; set; }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FeeApplies", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class FeeApplies3
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesFailureToConfirm3.N)]
        public FeeAppliesFailureToConfirm3 FailureToConfirm { get; set; } = FeeAppliesFailureToConfirm3.N;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCancellation3.N)]
        public FeeAppliesCancellation3 Cancellation { get; set; } = FeeAppliesCancellation3.N;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesCarrier3.N)]
        public FeeAppliesCarrier3 Carrier { get; set; } = FeeAppliesCarrier3.N;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesReplaceTicket3.N)]
        public FeeAppliesReplaceTicket3 ReplaceTicket { get; set; } = FeeAppliesReplaceTicket3.N;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(FeeAppliesChangeItinerary3.N)]
        public FeeAppliesChangeItinerary3 ChangeItinerary { get; set; } = FeeAppliesChangeItinerary3.N;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
