/*
 * Names the aircraft summary shape as the root Equipment element, with no members of its own.
 * Through two base types it inherits AircraftCode, the gauge-change attribute and its flag, refs,
 * Name and AirlineEquipCode.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("Equipment", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class Equipment5 : AircraftSummaryType5 {
    }
}

#pragma warning restore 1591
