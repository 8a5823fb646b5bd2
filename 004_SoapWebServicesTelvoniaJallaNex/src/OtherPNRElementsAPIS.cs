namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    public partial class OtherPNRElementsAPIS
    {
        /// <remarks/>
        public TravelerIDRef TravelerIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef152[] SegmentIDRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PictureID", typeof(OtherPNRElementsAPISPictureID))]
        [System.Xml.Serialization.XmlElementAttribute("StayingAt", typeof(OtherPNRElementsAPISStayingAt))]
        [System.Xml.Serialization.XmlElementAttribute("VISA", typeof(OtherPNRElementsAPISVISA))]
        public object Item;
    }
}
