using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "TotalType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("TotalType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    [XmlInclude(typeof(DiscountType))]
    public class TotalType1
    {
        public TaxesType5 Taxes;

        [XmlAttribute] public decimal AmountBeforeTax;

        [XmlIgnore] public bool AmountBeforeTaxSpecified;

        [XmlAttribute] public decimal AmountAfterTax;

        [XmlIgnore] public bool AmountAfterTaxSpecified;

        [XmlAttribute] public string CurrencyCode;

        [XmlAttribute] public long DecimalPlaces;

        [XmlIgnore] public bool DecimalPlacesSpecified;

        [XmlAttribute] public bool AdditionalFeesExcludedIndicator;

        [XmlIgnore] public bool AdditionalFeesExcludedIndicatorSpecified;

        [XmlAttribute] public string Type;

        [XmlAttribute] public bool ServiceOverrideIndicator;

        [XmlIgnore] public bool ServiceOverrideIndicatorSpecified;

        [XmlAttribute] public bool RateOverrideIndicator;

        [XmlIgnore] public bool RateOverrideIndicatorSpecified;

        [XmlAttribute] public decimal AmountIncludingMarkup;

        [XmlIgnore] public bool AmountIncludingMarkupSpecified;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class DiscountType : TotalType1
    {
        public ParagraphType1 DiscountReason;

        [XmlAttribute] public bool TaxInclusive;

        [XmlIgnore] public bool TaxInclusiveSpecified;

        [XmlAttribute] public decimal Percent;

        [XmlIgnore] public bool PercentSpecified;

        [XmlAttribute] public string DiscountCode;

        [XmlAttribute] public bool RestrictedDisplayIndicator;

        [XmlIgnore] public bool RestrictedDisplayIndicatorSpecified;
    }
}
