/*
 * Maps the passenger side of a service association as all-passenger flags or passenger reference
 * tokens.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ServiceAssocTypePassenger5 {
        
        /// <summary>
        /// No name array is needed, because the two choices differ by type: a bool item is written
        /// as AllPassengerInd and a string as PassengerReferences.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("AllPassengerInd", typeof(bool))]
        [global::System.Xml.Serialization.XmlElementAttribute("PassengerReferences", typeof(string), DataType="token")]
        public object[] Items;
    }
}

#pragma warning restore 1591
