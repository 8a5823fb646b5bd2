namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType2))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("PriceCoreType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class PriceCoreType2
    {

        private string refsField;

        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool refundAllIndField;

        private bool refundAllIndFieldSpecified;

        private bool taxIncludedIndField;

        private bool taxIncludedIndFieldSpecified;

        private bool otherChargeIndField;

        private bool otherChargeIndFieldSpecified;

        private bool autoExchangeIndField;

        private bool autoExchangeIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd
        {
            get
            {
                return this.refundAllIndField;
            }
            set
            {
                this.refundAllIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified
        {
            get
            {
                return this.refundAllIndFieldSpecified;
            }
            set
            {
                this.refundAllIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxIncludedInd
        {
            get
            {
                return this.taxIncludedIndField;
            }
            set
            {
                this.taxIncludedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxIncludedIndSpecified
        {
            get
            {
                return this.taxIncludedIndFieldSpecified;
            }
            set
            {
                this.taxIncludedIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OtherChargeInd
        {
            get
            {
                return this.otherChargeIndField;
            }
            set
            {
                this.otherChargeIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChargeIndSpecified
        {
            get
            {
                return this.otherChargeIndFieldSpecified;
            }
            set
            {
                this.otherChargeIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd
        {
            get
            {
                return this.autoExchangeIndField;
            }
            set
            {
                this.autoExchangeIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified
        {
            get
            {
                return this.autoExchangeIndFieldSpecified;
            }
            set
            {
                this.autoExchangeIndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class FareFiledIn2 : FareFilingType2
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FareFilingType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FareFilingType2
    {

        private CurrencyAmountOptType2 baseAmountField;

        private decimal nUC_AmountField;

        private bool nUC_AmountFieldSpecified;

        private string exchangeRateField;

        private string ticketBulkMaskField;

        private FiledFare2 filedFareField;

        private string refsField;

        public CurrencyAmountOptType2 BaseAmount
        {
            get
            {
                return this.baseAmountField;
            }
            set
            {
                this.baseAmountField = value;
            }
        }

        public decimal NUC_Amount
        {
            get
            {
                return this.nUC_AmountField;
            }
            set
            {
                this.nUC_AmountField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified
        {
            get
            {
                return this.nUC_AmountFieldSpecified;
            }
            set
            {
                this.nUC_AmountFieldSpecified = value;
            }
        }

        public string ExchangeRate
        {
            get
            {
                return this.exchangeRateField;
            }
            set
            {
                this.exchangeRateField = value;
            }
        }

        public string TicketBulkMask
        {
            get
            {
                return this.ticketBulkMaskField;
            }
            set
            {
                this.ticketBulkMaskField = value;
            }
        }

        public FiledFare2 FiledFare
        {
            get
            {
                return this.filedFareField;
            }
            set
            {
                this.filedFareField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class EncodedCurrencyPrice2 : EncodedPriceType2
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledFare", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = false)]
    public class FiledFare2 : FileFareType2
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FileFareType", Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace = "http://eltatra.com/flx/FareRulesRQ", IsNullable = true)]
    public class FileFareType2
    {

        private FileFareTypeFareIndicatorCode2 fareIndicatorCodeField;

        private string refsField;

        private bool cat35NetFareIndField;

        private bool cat35NetFareIndFieldSpecified;

        public FileFareTypeFareIndicatorCode2 FareIndicatorCode
        {
            get
            {
                return this.fareIndicatorCodeField;
            }
            set
            {
                this.fareIndicatorCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cat35NetFareInd
        {
            get
            {
                return this.cat35NetFareIndField;
            }
            set
            {
                this.cat35NetFareIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cat35NetFareIndSpecified
        {
            get
            {
                return this.cat35NetFareIndFieldSpecified;
            }
            set
            {
                this.cat35NetFareIndFieldSpecified = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class FeeSurchargeTypeFee2
    {

        private CurrencyAmountOptType2 amountField;

        private CurrencyAmountOptType2 localAmountField;

        private string designatorField;

        private string descriptionField;

        private string natureField;

        private string refsField;

        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool refundIndField;

        private bool refundIndFieldSpecified;

        public CurrencyAmountOptType2 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        public CurrencyAmountOptType2 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }

        public string Designator
        {
            get
            {
                return this.designatorField;
            }
            set
            {
                this.designatorField = value;
            }
        }

        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }

        public string Nature
        {
            get
            {
                return this.natureField;
            }
            set
            {
                this.natureField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }
}
