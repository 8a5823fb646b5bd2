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
    public class V172_PenaltyTypeDetailAmount7
    {
        /// <remarks/>
        [XmlElement("CurrencyAmountValue", typeof(CurrencyAmountValue7))]
        [XmlElement("PercentageValue", typeof(decimal))]
        public object Item;

        /// <remarks/>
        public string AmountApplication;

        /// <remarks/>
        public V172_PenaltyTypeDetailAmountApplicableFeeRemarks7 ApplicableFeeRemarks;

    }
}
