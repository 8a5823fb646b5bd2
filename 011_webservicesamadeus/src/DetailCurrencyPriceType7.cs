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
    [XmlType(TypeName = "DetailCurrencyPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [XmlRoot("DetailCurrencyPriceType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class DetailCurrencyPriceType7 : PriceCoreType7
    {
        /// <remarks/>
        [XmlElement("Equivalent", typeof(object))]
        [XmlElement("Total", typeof(CurrencyAmountOptType7))]
        public object Item;

        /// <remarks/>
        public DetailCurrencyPriceTypeDetails7 Details;

        /// <remarks/>
        public DetailCurrencyPriceTypeTaxes7 Taxes;

        /// <remarks/>
        public DetailCurrencyPriceTypeFees7 Fees;

    }
}
