/*
 * Maps the arrival airport code element: the code is the text content, with optional Application,
 * Area and unit-of-measure attributes. It has the same shape as the root ArrivalCode type and the
 * departure airport code.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class FlightArrivalTypeAirportCode5 {
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Area;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute()]
        public DistanceUnitListType5 UOM;
        
        /// <summary>
        /// UOM is written only while this flag is true, so setting UOM alone does not change the
        /// output.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UOMSpecified;
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
