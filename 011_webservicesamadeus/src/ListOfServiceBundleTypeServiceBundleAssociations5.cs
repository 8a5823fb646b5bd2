/*
 * Lists what a service bundle is associated with, as a mixed run of ServiceID and ServiceReference
 * elements kept in one array.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ListOfServiceBundleTypeServiceBundleAssociations5 {
        
        /// <summary>
        /// The element name follows each item's runtime type: a ServiceID5 is written as ServiceID
        /// and a string as a ServiceReference token. The order of items in the array is the order
        /// of elements in the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ServiceID", typeof(ServiceID5))]
        [global::System.Xml.Serialization.XmlElementAttribute("ServiceReference", typeof(string), DataType="token")]
        public object[] Items;
    }
}

#pragma warning restore 1591
