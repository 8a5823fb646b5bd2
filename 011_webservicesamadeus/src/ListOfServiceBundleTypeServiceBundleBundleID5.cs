/*
 * Maps the bundle identifier element: the ID is the text content, with optional refs and ObjectKey
 * token attributes.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ListOfServiceBundleTypeServiceBundleBundleID5 {
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        /// <summary>
        /// Written as an attribute beside refs. Either one is skipped when null, while Value still
        /// becomes the element's text.
        /// </summary>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ObjectKey;
        
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}

#pragma warning restore 1591
