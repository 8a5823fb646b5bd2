namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Tax", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class Tax22 : TaxType13
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxPaid16 Paid;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaidSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TaxRefundable16 Refundable;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string UsedCompensated;
    }
}
