/*
 * Maps the flight side of a service association as a sequence of indicator flags or reference
 * elements. It needs a parallel name array because several choices share a type.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ServiceAssocTypeFlight5 {
        
        /// <summary>
        /// Three choices are bool, so the runtime type alone cannot pick an element name; the entry
        /// at the same index in ItemsElementName names it. For example, Items {true} with names
        /// {AllSegmentInd} writes an AllSegmentInd element holding true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AllFlightInd", typeof(bool))]
        [global::System.Xml.Serialization.XmlElementAttribute("AllOriginDestinationInd", typeof(bool))]
        [global::System.Xml.Serialization.XmlElementAttribute("AllSegmentInd", typeof(bool))]
        [global::System.Xml.Serialization.XmlElementAttribute("OriginDestinationReferences", typeof(string), DataType="token")]
        [global::System.Xml.Serialization.XmlElementAttribute("SegmentReferences", typeof(SegmentReferences5))]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <summary>
        /// Kept index-aligned with Items and never written itself. Reading fills it with the
        /// element name found for each item.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType55[] ItemsElementName;
    }
}

#pragma warning restore 1591
