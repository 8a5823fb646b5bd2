namespace webservices.sabre
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/baggage/v03")]
    public class BaggageDisclosureDisclosureItineraryPart
    {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DisclosureFreeText")]
        public BaggageDisclosureDisclosureItineraryPartDisclosureFreeText[] DisclosureFreeText;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentReference")]
        public SegmentReference1[] SegmentReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PassengerReference")]
        public PassengerReference[] PassengerReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id;
    }
}
