/*
 * Wraps a list of fare qualifiers as the root FareQualifierCodes element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("FareQualifierCodes", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class FareQualifierCodes5 {
        
        /// <summary>
        /// Each array entry becomes its own FareQualifierCode child directly under the root, with
        /// no extra wrapper element. A null array writes no children.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("FareQualifierCode")]
        public FareQualifierType5[] FareQualifierCode;
    }
}

#pragma warning restore 1591
