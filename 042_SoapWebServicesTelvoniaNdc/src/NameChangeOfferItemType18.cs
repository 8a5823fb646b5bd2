using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NameChangeOfferItemType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NameChangeOfferItemType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
    public class NameChangeOfferItemType18
    {
        public NameChangeOfferItemTypeTotalPriceDetail36 TotalPriceDetail { get; set; }

        public NameChangeOfferItemTypeService18 Service { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string OfferItemID { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetail36
    {
        public NameChangeOfferItemTypeTotalPriceDetailTotalAmount18 TotalAmount { get; set; }

        public CurrencyAmountOptType18 BaseAmount { get; set; }

        public FareFiledIn18 FareFiledIn { get; set; }

        public DiscountType18 Discount { get; set; }

        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType28[] Surcharges { get; set; }

        public TaxDetailType19 Taxes { get; set; }

        public TaxExemption18 TaxExemption { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType18))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType18))]
        public object Item { get; set; }

        public NameChangeOfferItemTypeTotalPriceDetailFees18 Fees { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class NameChangeOfferItemTypeTotalPriceDetailTotalAmount18
    {
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing18))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing18))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice18))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice18))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice18))]
        public object Item { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class NameChangeOfferItemTypeService18
    {
        public NameChangeOfferItemTypeServiceServiceDefinitionRef18 ServiceDefinitionRef { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string ServiceID { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
    public class NameChangeOfferItemTypeServiceServiceDefinitionRef18
    {
        [System.Xml.Serialization.XmlTextAttribute(DataType = "IDREF")]
        public string Value { get; set; }
    }
}
