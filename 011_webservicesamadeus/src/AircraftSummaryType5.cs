/*
 * Extends the core aircraft shape with two optional text elements, which are written after the
 * inherited AircraftCode element. The Equipment root type reuses this shape.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftSummaryType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class AircraftSummaryType5 : AircraftCoreType5 {
        
        /// <summary>
        /// Left out of the output when null, as AirlineEquipCode is.
        /// </summary>
        public string Name;
        
        public string AirlineEquipCode;
    }
}

#pragma warning restore 1591
