/*
 * Maps one service bundle. Its child elements are an item count, associations to services, a
 * quantity selection, a bundle ID, any number of prices and a name, in that order, with refs and
 * ListKey attributes.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ListOfServiceBundleTypeServiceBundle5 {
        
        /// <summary>
        /// A positiveInteger held as text, so the count is written exactly as assigned, such as
        /// "3".
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string ItemCount;
        
        public ListOfServiceBundleTypeServiceBundleAssociations5 Associations;
        
        public ListOfServiceBundleTypeServiceBundleSelection5 Selection;
        
        public ListOfServiceBundleTypeServiceBundleBundleID5 BundleID;
        
        /// <summary>
        /// Each price is written as a separate Price element directly inside the bundle. A null or
        /// empty array writes none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("Price")]
        public ServicePriceType5[] Price;
        
        public string BundleName;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
        
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string ListKey;
    }
}

#pragma warning restore 1591
