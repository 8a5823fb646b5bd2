namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Reference Offer price and/or marketing information.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AirlineOffersSnapshotType5 {
        
        public AirlineOffersSnapshotTypePassengerQuantity5 PassengerQuantity;
        
        public AssociatedPassenger5 AssociatedPassenger;
        
        public AirlineOffersSnapshotTypeSubTotal5 SubTotal;
        
        public AirlineOffersSnapshotTypeHighest5 Highest;
        
        public AirlineOffersSnapshotTypeLowest5 Lowest;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
