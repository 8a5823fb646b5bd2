namespace webservices.amadeus
{
    using System;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderChangeRQ_v1")]
    public class TaxExemptionNoticeTypeQueryNamed20
    {
        /// <remarks/>
        [XmlArrayItem("CountryCode", IsNullable = false)]
        public CountryCode4[] Countries { get; set; }

        /// <remarks/>
        [XmlArrayItem("Entity", IsNullable = false)]
        public string[] Entities { get; set; }

        /// <remarks/>
        [XmlArrayItem("Territory", IsNullable = false)]
        public string[] Territories { get; set; }

        /// <remarks/>
        [XmlArrayItem("TaxCode", IsNullable = false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode4[] TaxCodes { get; set; }
    }
}
