namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    public class PNRIdentificationEMDInfo12
    {
        /// <remarks/>
        public DocumentNumber17 DocumentNumber;

        /// <remarks/>
        public PNRIdentificationEMDInfoServiceElementNumber12 ServiceElementNumber;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceReferences")]
        public PNRIdentificationEMDInfoServiceReferences12[] ServiceReferences;

        /// <remarks/>
        public TravelerElementNumber12 TravelerElementNumber;

        /// <remarks/>
        public PNRIdentificationEMDInfoCommission12 Commission;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Association")]
        public PNRIdentificationEMDInfoAssociation12[] Association;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NameDiscrepancy;
    }
}
