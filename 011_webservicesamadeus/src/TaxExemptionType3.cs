using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "TaxExemptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("TaxExemptionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class TaxExemptionType3
    {

        /// <remarks/>
        public TaxExemptionTypeTotal3 Total;

        /// <remarks/>
        [XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries3))]
        [XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities3))]
        [XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax3))]
        [XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories3))]
        [XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [XmlElementAttribute("ItemsElementName")]
        [XmlIgnoreAttribute()]
        public ItemsChoiceType32[] ItemsElementName;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class TaxExemptionTypeTax3
    {

        /// <remarks/>
        public string Designator;

        /// <remarks/>
        public CurrencyAmountOptType3 Amount;

        /// <remarks/>
        public CountryCode3 CountryCode;

        /// <remarks/>
        public string Nature;

        /// <remarks/>
        public CurrencyAmountOptType3 LocalAmount;

        /// <remarks/>
        public string Description;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ApproxInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ApproxIndSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool CollectionInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CollectionIndSpecified;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool RefundInd;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool RefundIndSpecified;
    }
}
