#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/merch/ancillary/v03")]
    public class OffersSegment : SegmentReference1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int inventoryLevel;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inventoryLevelSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public short segmentSequence;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool segmentSequenceSpecified;
    }
}
#pragma warning restore 1591
