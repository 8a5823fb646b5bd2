/*
 * Describes an aircraft as a nested AircraftCode element plus two optional attributes. It is also
 * the base of a summary type that adds name fields.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    /// <summary>
    /// Lets XmlSerializer accept an AircraftSummaryType5 wherever this type is declared, writing it
    /// with an xsi:type marker instead of rejecting the unknown subtype.
    /// </summary>
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftSummaryType5))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class AircraftCoreType5 {
        
        public AircraftCode5 AircraftCode;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeOfGaugeInd;
        
        /// <summary>
        /// Controls the bool attribute above. While this is false, ChangeOfGaugeInd is left out
        /// even when it is true. Reading sets this flag to true when the attribute is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeOfGaugeIndSpecified;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
