namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsManualTicket
    {
        /// <remarks/>
        public TravelerIDRef TravelerIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef152[] SegmentIDRef;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string TicketNumber;

        /// <remarks/>
        public string TNCheckDigit;

        /// <remarks/>
        public string TNLastConjunction;

        /// <remarks/>
        public string TNLastConjunctionCheckDigit;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherPNRElementsManualTicketType Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(OtherPNRElementsManualTicketIsInfant.N)]
        public OtherPNRElementsManualTicketIsInfant IsInfant;

        /// <remarks/>
        public OtherPNRElementsManualTicket()
        {
            this.IsInfant = OtherPNRElementsManualTicketIsInfant.N;
        }
    }
}
