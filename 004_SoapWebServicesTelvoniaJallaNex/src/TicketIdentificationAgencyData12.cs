namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class TicketIdentificationAgencyData12
    {
        /// <remarks/>
        public string SignOn;

        /// <remarks/>
        public string DutyCode;

        /// <remarks/>
        public string IATA;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgencyID")]
        public TicketIdentificationAgencyDataAgencyID12[] AgencyID;

        /// <remarks/>
        public string ISOC;

        /// <remarks/>
        public string PosCityCode;
    }
}
