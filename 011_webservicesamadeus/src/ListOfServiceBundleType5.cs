/*
 * Holds a flat list of service bundles. ServiceBundleList5 gives this shape its root element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ListOfServiceBundleType5 {
        
        /// <summary>
        /// Each bundle is written as a ServiceBundle child, in array order, with no wrapping
        /// element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
        public ListOfServiceBundleTypeServiceBundle5[] ServiceBundle;
    }
}

#pragma warning restore 1591
