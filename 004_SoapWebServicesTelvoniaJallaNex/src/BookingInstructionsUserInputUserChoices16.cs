namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    public class BookingInstructionsUserInputUserChoices16
    {
        /// <remarks/>
        public SelectedFlight13 SelectedFlight;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserChoicesRequired13 Required;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
    }
}
