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
    public class DetailCurrencyPriceTypeDetailsDetail7
    {
        /// <remarks/>
        public CurrencyAmountOptType7 SubTotal;

        /// <remarks/>
        public string Application;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

        /// <remarks/>
        [XmlAttribute]
        public bool RefundInd;

        /// <remarks/>
        [XmlIgnore]
        public bool RefundIndSpecified;

    }
}
