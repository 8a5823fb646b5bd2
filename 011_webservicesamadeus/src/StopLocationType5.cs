/*
 * Maps a list of intermediate stops with an optional change-of-gauge attribute. StopLocations5
 * names this shape as a root element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="StopLocationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class StopLocationType5 {
        
        /// <summary>
        /// Each stop becomes its own StopLocation child, in array order.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("StopLocation")]
        public StopLocationTypeStopLocation5[] StopLocation;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;
        
        /// <summary>
        /// ChangeOfGaugeInd is written only while this flag is true; otherwise the attribute is
        /// absent.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
    }
}

#pragma warning restore 1591
