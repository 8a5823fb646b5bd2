using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks />
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
    public class TaxExemptionNoticeTypeQueryNamed65
    {
        /// <remarks />
        [XmlArrayItem("CountryCode", IsNullable=false)]
        public CountryCode13[] Countries;

        /// <remarks />
        [XmlArrayItem("Entity", IsNullable=false)]
        public string[] Entities;

        /// <remarks />
        [XmlArrayItem("Territory", IsNullable=false)]
        public string[] Territories;

        /// <remarks />
        [XmlArrayItem("TaxCode", IsNullable=false)]
        public TaxExemptionNoticeTypeQueryNamedTaxCode13[] TaxCodes;
    }
}
