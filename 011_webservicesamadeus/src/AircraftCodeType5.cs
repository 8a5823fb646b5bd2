/*
 * Maps an element whose text content is a code and whose two optional attributes hold reference
 * tokens. XmlSerializer writes each string field only when it is not null.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class AircraftCodeType5 {
        
        /// <summary>
        /// Written as a token attribute; when this is null, no attribute is emitted at all.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectMetaReferences;
        
        /// <summary>
        /// Becomes the element's character content, so a Value of "320" is serialized as 320
        /// between the AircraftCode tags.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
