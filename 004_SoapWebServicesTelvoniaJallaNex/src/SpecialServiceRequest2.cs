namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SpecialServiceRequest", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class SpecialServiceRequest2
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef[] TravelerIDRef;

        /// <remarks/>
        public SegmentIDRef152 SegmentIDRef;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public string SSRCode;

        /// <remarks/>
        public string Text;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NumberInParty", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlElementAttribute("NumberOfServices", typeof(string), DataType = "integer")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType30 ItemElementName;
    }
}
