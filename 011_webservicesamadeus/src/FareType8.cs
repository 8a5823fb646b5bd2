/*
 * Maps a fare as a FareCode text element followed by a FareDetail child, with an optional refs
 * attribute. Fare5 reuses this shape as its root.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="FareType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class FareType8 {
        
        /// <summary>
        /// Written as a plain child element and omitted when null, as FareDetail is.
        /// </summary>
        public string FareCode;
        
        public FareDetail5 FareDetail;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}

#pragma warning restore 1591
