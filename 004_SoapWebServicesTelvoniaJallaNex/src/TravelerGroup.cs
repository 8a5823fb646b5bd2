namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupExchangeInfoAdditionalCollection
    {

        public CurrencyCode35 CurrencyCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaseFareDifference;

        public Taxes6 Taxes;

        public TravelerGroupExchangeInfoAdditionalCollectionTotalAdditionalCollection TotalAdditionalCollection;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RedemptionMiles;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NettingApplied;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupExchangeInfoAdditionalCollectionTotalAdditionalCollection
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupExchangeInfoNettingCalculation
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string BaseFareDifference;

        public Taxes6 Taxes;

        public TravelerGroupExchangeInfoNettingCalculationPenalty Penalty;

        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public Tax7[] NettingExcludeTaxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupExchangeInfoNettingCalculationPenalty
    {

        public Taxes6 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Total;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupFeeGroup
    {

        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public TravelerGroupFeeGroupFee[] Fee;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FlightPriceRS")]
    public class TravelerGroupFeeGroupFee
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;

        public TravelerGroupFeeGroupFeeBasePrice BasePrice;

        public Taxes6 Taxes;

        public string Description;

        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;

        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef38[] TravelerIDRef;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
}
