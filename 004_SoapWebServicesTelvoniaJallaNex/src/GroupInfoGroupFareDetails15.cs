namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class GroupInfoGroupFareDetails15
    {
        /// <remarks/>
        public FareBasisCode20 FareBasisCode;

        /// <remarks/>
        public Amount12 Amount;

        /// <remarks/>
        public CurrencyCode93 CurrencyCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTC")]
        public object[] PTC;
    }
}
