/*
 * Maps the quantity limits of a bundle selection as MaximumQuantity and MinimumQuantity elements,
 * both positive integers held as strings.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ListOfServiceBundleTypeServiceBundleSelection5 {
        
        /// <summary>
        /// Both choices are strings, so the type cannot tell them apart. The serializer reads
        /// ItemsElementName at the same index to pick the element name. For example, Items
        /// {"1","4"} with names {MinimumQuantity, MaximumQuantity} writes a minimum of 1 and a
        /// maximum of 4.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("MaximumQuantity", typeof(string), DataType="positiveInteger")]
        [global::System.Xml.Serialization.XmlElementAttribute("MinimumQuantity", typeof(string), DataType="positiveInteger")]
        [global::System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <summary>
        /// Must stay the same length as Items and in step with it. It is never written itself;
        /// reading fills it with the element name found for each item.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType54[] ItemsElementName;
    }
}

#pragma warning restore 1591
