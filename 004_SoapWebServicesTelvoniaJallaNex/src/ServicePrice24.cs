namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePrice", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class ServicePrice24
    {
        /// <remarks/>
        public ServicePriceBasePrice22 BasePrice;

        /// <remarks/>
        public ServicePriceTaxes22 Taxes;
    }
}
