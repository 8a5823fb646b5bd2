/*
 * Maps a service association to passengers, flights, offers, other associations and a seat
 * reference, each an optional child element.
 */
#pragma warning disable 1591

namespace webservices.amadeus {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    public class ServiceAssocType6 {
        
        public ServiceAssocTypePassenger5 Passenger;
        
        public ServiceAssocTypeFlight5 Flight;
        
        /// <summary>
        /// Written as an Offer wrapper element that contains one OfferReferences token child per
        /// entry.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("OfferReferences", DataType="token", IsNullable=false)]
        public string[] Offer;
        
        /// <summary>
        /// Also wrapped: an OtherAssociations element holds one OtherAssociation child per entry.
        /// </summary>
        [global::System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation5[] OtherAssociations;
        
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string SeatReference;
    }
}

#pragma warning restore 1591
