using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class TaxDetailTypeBreakdownTax7
    {
        /// <remarks/>
        public string Qualifier;

        /// <remarks/>
        public CurrencyAmountOptType7 Amount;

        /// <remarks/>
        public string Nation;

        /// <remarks/>
        public string TaxCode;

        /// <remarks/>
        public string TaxType;

        /// <remarks/>
        [XmlElement("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint7[] CollectionPoint;

        /// <remarks/>
        public CurrencyAmountOptType7 LocalAmount;

        /// <remarks/>
        public string Description;

        /// <remarks/>
        public TaxDetailTypeBreakdownTaxConversion7 Conversion;

        /// <remarks/>
        public CurrencyAmountOptType7 FiledAmount;

        /// <remarks/>
        public string FileTaxType;

        /// <remarks/>
        public string AddlTaxType;

        /// <remarks/>
        public string AddlFiledTaxType;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute]
        public bool ApproxInd;

        /// <remarks/>
        [XmlIgnore]
        public bool ApproxIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool CollectionInd;

        /// <remarks/>
        [XmlIgnore]
        public bool CollectionIndSpecified;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundIndSpecified;

    }
}
