/*
 * Maps a root FareReferenceKey element whose text content is the key and whose optional refs
 * attribute holds reference tokens.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [global::System.Xml.Serialization.XmlRootAttribute("FareReferenceKey", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class FareReferenceKey5 {
        
        /// <summary>
        /// Token attribute, written only when it is not null.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <summary>
        /// Serialized as the element's character content, so a key "K1" appears between the
        /// FareReferenceKey tags.
        /// </summary>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
