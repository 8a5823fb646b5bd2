using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("SaleInfo", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class SaleInfo88
    {
        /// <remarks/>
        public string CityCode;

        /// <remarks/>
        public CountryCode9 CountryCode;

        /// <remarks/>
        public SaleInfoCurrencyCode86 CurrencyCode;

        /// <remarks/>
        public Identification86 Identification;

        /// <remarks/>
        public string Channel;
    }
}
