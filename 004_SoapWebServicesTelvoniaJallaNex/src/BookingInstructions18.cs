namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class BookingInstructions18
    {
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;

        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public object[] ZENBEVIAText;

        public object Method;

        public BookingInstructionsUpgradeMethod17 UpgradeMethod;

        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        public BookingInstructionsUserInput16 UserInput;

        public Equipment21 Equipment;
    }
}
