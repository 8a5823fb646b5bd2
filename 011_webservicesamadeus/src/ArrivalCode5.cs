/*
 * Maps a root ArrivalCode element. Its text is the code, and its attributes carry an Application
 * label, an Area held as text and an optional unit of measure.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("ArrivalCode", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class ArrivalCode5 {
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        /// <summary>
        /// Kept as a string rather than a numeric field, so a positiveInteger value such as "15" is
        /// written exactly as assigned and has no int range limit.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType5 UOM;
        
        /// <summary>
        /// Decides whether UOM is written at all. While this is false, the UOM attribute is left
        /// out, whatever UOM holds.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
